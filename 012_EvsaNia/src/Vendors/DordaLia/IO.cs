using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// The IO_SETTING section of the SYSTEM page: the RS232 port and the first PTZ bus.
    /// </summary>
    public class IO
    {
        [XmlElement(ElementName = "RS232")]
        public Rs232 Rs232 = new Rs232();

        [XmlElement(ElementName = "BUS1")]
        public Bus1 Bus1 = new Bus1();
    }
}
