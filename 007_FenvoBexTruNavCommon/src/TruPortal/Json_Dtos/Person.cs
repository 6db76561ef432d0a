/*
 * Defines a JSON person whose ToString gives "lastname, firstname", and a custom field entry.
 */
using Newtonsoft.Json;
using System.Text;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
	public class Person
	{
		public int id { get; set; }
		public string firstname { get; set; }
		public string middlename { get; set; }
		public string lastname { get; set; }

		public override string ToString()
		{
			return string.Format("{0}, {1}", lastname, firstname);
		}
	}

	public class CustomPersonData
	{
		public int? id;
		public string data;

		/// <summary>
		/// Builds the text by hand: id 5 with data "x" gives {"userDefinedFieldId":"5","data":"x"},
		/// and a null id leaves the quotes empty.
		/// </summary>
		public override string ToString()
		{
            StringBuilder s = new StringBuilder();
            s.Append("{");            
            s.Append("\"userDefinedFieldId\":\"").Append(id).Append("\"");
			s.Append(",\"data\":\"").Append(data).Append("\"");
			s.Append("}");
			return s.ToString();
		}
	}
}
