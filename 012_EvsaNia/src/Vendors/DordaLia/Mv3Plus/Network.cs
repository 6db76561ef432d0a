/*
 * Maps the NETWORK_SETTING XML document onto plain public fields through XmlSerializer. The root
 * holds three sections: LAN, SERVICE_PORT and ALARMSERVER. Every scalar is a string or a nullable
 * value, so an absent element leaves its field null instead of a default. Lan and ServicePort use
 * the same element names for their static-address fields, and Lan adds DYN_* elements.
 */
using System.Xml.Serialization;
using EvsaNia.Vendors.DordaLia.Mv3Plus;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus {
    /// <summary>
    /// The root element is named NETWORK_SETTING, and IsNullable = false means a null root is not
    /// written with xsi:nil.
    /// </summary>
    [XmlRoot(ElementName = "NETWORK_SETTING", IsNullable = false)]
    public class NetworkDeserializedFromXml {
        /// <summary>
        /// A missing section leaves its field null, so callers must check before reading the fields
        /// inside it.
        /// </summary>
        [XmlElement(ElementName = "LAN")]
        public Lan Lan;

        [XmlElement(ElementName = "SERVICE_PORT")]
        public ServicePort ServicePort;
      
        [XmlElement(ElementName = "ALARMSERVER")]
        public AlarmServer AlarmServer;
    }

    public class Lan {
        [XmlElement(ElementName = "IPTYPE")]
        public Mv3PlusHttpEnums.NetworkType? NetworkType;
        [XmlElement(ElementName = "STATIC_IP")]
        public string StaticIpAddress;
        [XmlElement(ElementName = "STATIC_MASK")]
        public string StaticSubnetMask;
        [XmlElement(ElementName = "STATIC_GATEWAY")]
        public string StaticGateway;
        [XmlElement(ElementName = "STATIC_DNS1")]
        public string StaticDnsServer1;
        [XmlElement(ElementName = "STATIC_DNS2")]
        public string StaticDnsServer2;
        /// <summary>
        /// The DYN_* fields are separate elements from the STATIC_* ones, so both sets can be
        /// present in one document.
        /// </summary>
        [XmlElement(ElementName = "DYN_IP")]
        public string DhcpIpAddress;
        [XmlElement(ElementName = "DYN_MASK")]
        public string DhcpSubnetMask;
        [XmlElement(ElementName = "DYN_GATEWAY")]
        public string DhcpGateway;
        [XmlElement(ElementName = "DYN_DNS1")]
        public string DhcpDnsServer1;
        [XmlElement(ElementName = "DYN_DNS2")]
        public string DhcpDnsServer2;
        [XmlElement(ElementName = "USER")]
        public string Username;
        /// <summary>
        /// Kept as an int? rather than a bool, so any integer in the XML is accepted unchanged.
        /// </summary>
        [XmlElement(ElementName = "USE_PWD")]
        public int? UsePassword;
        [XmlElement(ElementName = "HTTPPORT")]
        public int? HttpPort;
    }

    /// <summary>
    /// Has the same element names as Lan but no DYN_* fields, so the two sections must be edited
    /// separately.
    /// </summary>
    public class ServicePort {
        [XmlElement(ElementName = "IPTYPE")]
        public Mv3PlusHttpEnums.NetworkType? NetworkType;
        [XmlElement(ElementName = "STATIC_IP")]
        public string StaticIpAddress;
        [XmlElement(ElementName = "STATIC_MASK")]
        public string StaticSubnetMask;
        [XmlElement(ElementName = "STATIC_GATEWAY")]
        public string StaticGateway;
        [XmlElement(ElementName = "STATIC_DNS1")]
        public string StaticDnsServer1;
        [XmlElement(ElementName = "STATIC_DNS2")]
        public string StaticDnsServer2;
        [XmlElement(ElementName = "USER")]
        public string Username;
        [XmlElement(ElementName = "USE_PWD")]
        public int? UsePassword;
        [XmlElement(ElementName = "HTTPPORT")]
        public int? HttpPort;
    }

    public class AlarmServer {
        [XmlElement(ElementName = "SERVER")]
        public string RecipientIpAddress;
        /// <summary>
        /// The element is named STRING, but it is parsed as Mv3PlusHttpEnums.AlarmServerType, so
        /// its text must match that enum.
        /// </summary>
        [XmlElement(ElementName = "STRING")]
        public Mv3PlusHttpEnums.AlarmServerType? RecipientServeType;
        [XmlElement(ElementName = "PORT")]
        public int? Port;
        /// <summary>
        /// The XML name INTERVAL maps to PollingTime, and no unit or range is enforced here.
        /// </summary>
        [XmlElement(ElementName = "INTERVAL")]
        public int? PollingTime;
        [XmlElement(ElementName = "PRIORITY")]
        public int? NetworkTypePriority;
    }
}
