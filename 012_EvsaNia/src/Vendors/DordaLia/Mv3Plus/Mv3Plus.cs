/*
 * Describes the XML shape of a wireless settings document. The root is WIRELESS_SETTING and it
 * holds BASIC, SECURITY and NETWORK sections, each read into its own class. Value fields are
 * nullable, so a missing element leaves null instead of 0. The UNMASK element travels as an
 * integer through a property that converts it to and from a nullable bool.
 */
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "WIRELESS_SETTING", IsNullable = false)]
    public class WirelessDeserializedFromXml
    {
        [XmlElement(ElementName = "BASIC")]
        public BasicSettings BasicSettings;

        [XmlElement(ElementName = "SECURITY")]
        public SecuritySettings SecuritySettings;

        [XmlElement(ElementName = "NETWORK")]
        public NetworkSettings NetworkSettings;
    }

    public class BasicSettings
    {
        [XmlElement(ElementName = "MODE")]
        public int? BasicMode;

        [XmlElement(ElementName = "NET_MODE")]
        public Mv3PlusHttpEnums.WirelessNetworkMode? BasicNetMode;

        [XmlElement(ElementName = "SSID")]
        public string BasicSsid;

        [XmlElement(ElementName = "CHANNEL")]
        public int? BasicChannel;
    }

    public class SecuritySettings
    {
        [XmlElement(ElementName = "MODE")]
        public Mv3PlusHttpEnums.WirelessSecurityMode? SecurityMode;

        [XmlElement(ElementName = "AUTHEN")]
        public Mv3PlusHttpEnums.WirelessSecurityAuthentication? SecurityAuthentication;

        [XmlElement(ElementName = "KEY")]
        public string SecuritySharedKey;

        [XmlElement(ElementName = "NET_TYPE")]
        public int? SecurityNetworkType;

        /// <summary>
        /// On write, the serializer emits 1 when SecurityUnMaskEnabled is true, and 0 when it is
        /// false or null.
        /// </summary>
        [XmlElement(ElementName = "UNMASK")]
        public int SecurityUnMaskAsInteger
        {
            get { return (SecurityUnMaskEnabled == true) ? 1 : 0; }
            // XmlConvert.ToBoolean accepts only "0", "1", "true" or "false". An incoming 1 becomes
            // true and 0 becomes false, while a value such as 2 throws FormatException during
            // deserialization.
            set { SecurityUnMaskEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        /// <summary>
        /// This is set only through the UNMASK property, so it stays null when that element is
        /// absent.
        /// </summary>
        [XmlIgnore]
        public bool? SecurityUnMaskEnabled;
    }

    public class NetworkSettings
    {
        [XmlElement(ElementName = "ENABLE")]
        public int? NetworkEnabled;
        
        [XmlElement(ElementName = "WLS_TYPE")]
        public Mv3PlusHttpEnums.WirelessNetworkType? NetworkType;
        
        [XmlElement(ElementName = "IP")]
        public string StaticIpAddress;
        
        [XmlElement(ElementName = "MASK")]
        public string StaticSubnetMask;
        
        [XmlElement(ElementName = "GATEWAY")]
        public string StaticGateway;
        
        [XmlElement(ElementName = "DNS1")]
        public string StaticDnsServer1;
        
        [XmlElement(ElementName = "DNS2")]
        public string StaticDnsServer2;
        
        /// <summary>
        /// The DYN_* strings are separate fields from IP, MASK, GATEWAY and the DNS fields, and no
        /// code here copies one set into the other.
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
    }
}
