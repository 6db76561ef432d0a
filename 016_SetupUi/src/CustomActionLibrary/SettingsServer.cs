using System;
using System.Xml.Serialization;

namespace CustomActionLibrary
{
	/// <summary>
	/// The server state kept in the database's GlobalConfigSettings entry, read and written by
	/// SqlServer during a database upgrade. Same shape as FenvoBex.TruNav.Common.SettingsServer
	/// (serialized as ServerSettings), which this library may not reference.
	/// </summary>
	[Serializable()]
	[XmlType("ServerSettings")]
	public class SettingsServer
	{
		[XmlElement("ServiceSettings")]
		public ServiceSettings Service;

		[XmlElement("BusinessServiceSettings")]
		public BusinessServiceSettings Business;

		public SettingsServer()
		{
			this.Service = new ServiceSettings();
			this.Business = new BusinessServiceSettings();
		}
	}
}
