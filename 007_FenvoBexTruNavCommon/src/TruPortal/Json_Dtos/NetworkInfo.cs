/*
 * Holds a device's network settings as raw strings, including the DHCP and SSL flags and the
 * service port, so nothing is parsed or validated on read.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common.TruPortal.Json_Dtos
{
    [XmlRoot(ElementName = "item", IsNullable = false)]
    public class NetworkInfo
    {
        public string usingDHCP { get; set; }
        public string macAddress { get; set; }
        public string ipActual { get; set; }
        public string netmask { get; set; }
        public string broadcast { get; set; }
        public string gateway { get; set; }
        public string dns { get; set; }
        public string hostname { get; set; }
        public string sslEnabled { get; set; }
        public string servicePort { get; set; }
    }
}
