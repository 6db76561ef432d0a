/*
 * Bundles the service and business settings sections under one XML type named "ServerSettings".
 */
using System;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
	[Serializable()]
	[System.Xml.Serialization.XmlType("ServerSettings")]
	public class SettingsServer
	{
		
		[XmlElement("ServiceSettings")]
		public ServiceSettings Service;

		
		[XmlElement("BusinessServiceSettings")]
		public BusinessServiceSettings Business;

		/// <summary>
		/// Creates both sections so neither is null even when the XML omits its element.
		/// </summary>
		public SettingsServer()
		{
			this.Service = new ServiceSettings();
			this.Business = new BusinessServiceSettings();
		}
	}
}
