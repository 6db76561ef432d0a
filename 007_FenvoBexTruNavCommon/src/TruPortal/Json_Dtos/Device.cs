/*
 * Defines small JSON shapes for a device, its readers and doors, plus XML-mapped info records.
 * ToString gives the name for Device and Reader, and the name and state for Door.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
    public class Device
    {
        public int id { get; set; }
        public string name { get; set; }
        
        public override string ToString()
        {
            // Returns null when name is null.
            return name;
        }
    }

    /// <summary>
    /// This XmlRoot name is used only when DeviceInfo is the document root. Its properties carry no
    /// attributes, so element names match the property names.
    /// </summary>
    [XmlRoot(ElementName = "item", IsNullable = false)]
    public class DeviceInfo
    {
        public string revision { get; set; }
        public string serialNumber { get; set; }
    }

    public class Reader
    {
        public int doorId { get; set; }
        public string direction { get; set; }
        public int id { get; set; }
        public string name { get; set; }

        public override string ToString()
        {
            return name;
        }
    }

	public class Door
	{
        public int id { get; set; }
		public string name { get; set; }
		public string state { get; set; }

        // sensors
        public bool readerTamper { get; set; }
        public bool rteTamper { get; set; }
        public bool auxTamper { get; set; }

        public override string ToString()
		{
			// string.Format prints null as empty, so a name of "Front" with a null state gives
			// "Front - ".
			return string.Format("{0} - {1}", name, state);
		}
	}
}
