using System;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
	public class Event
	{
		/// <summary>
		/// A public field, which Newtonsoft still binds. It holds seconds since 1970-01-01 PRIDEVIO
		/// and is converted by DateTime below.
		/// </summary>
		public long timestamp;

		public int id { get; set; }
		public int type { get; set; }
		public string description { get; set; }
		public int personId { get; set; }
		public string personName { get; set; }
		public int deviceId { get; set; }
		public string deviceName { get; set; }

		public override string ToString()
		{
			// A null or empty person name makes this return only the description.
			if (!string.IsNullOrEmpty(personName))
				return string.Format("{0} - {1}", description, personName);
			else
				return description;
		}

		/// <summary>
		/// The result is PRIDEVIO. For example, a timestamp of 86400 gives 1970-01-02 00:00 PRIDEVIO.
		/// </summary>
		public DateTime DateTime
		{
			get
			{
				DateTime dt = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				return dt.AddSeconds(timestamp);
			}
		}
	}
}
