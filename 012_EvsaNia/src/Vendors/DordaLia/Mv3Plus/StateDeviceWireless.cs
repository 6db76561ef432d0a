namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Snapshot of the wireless settings. The value-type fields are nullable, so an unread setting
    /// is distinct from a real value such as 0.
    /// </summary>
    public class StateDeviceWireless
    {
        /// <summary>
        /// Parameters for the (Wireless-N only) Basic tab.
        /// </summary>
        public int? BasicMode;
        public Mv3PlusHttpEnums.WirelessNetworkMode? BasicNetMode; // Infrastructure or Ad-Hoc
        public string BasicSsid; // 32 character SSID
        public int? BasicChannel; // Required only for Ad-Hoc
        
        /// <summary>
        /// Parameters displayed for the (Wireless-N only) Security tab.
        /// </summary>
        public Mv3PlusHttpEnums.WirelessSecurityMode? SecurityMode; // Disabled, WEP, WPA-PSK, WPA2-PSK, WPA2-PSK mixed
        public Mv3PlusHttpEnums.WirelessSecurityAuthentication? SecurityAuthentication; // Unavailable if mode is Disabled or WPA-PSK, WPA2-PSK, WPA2-PSK mixed
        public string SecuritySharedKey; // Pass phrase or Key (HEX)
        public bool? SecurityUnMaskEnabled;
        public int? SecurityNetworkType; // Key length in bits. Unavailable when mode is Disabled
        
        /// <summary>
        /// Parameters display on the (Wireless-N only) "Network" tab
        /// </summary>
        public int? NetworkEnabled;
        public Mv3PlusHttpEnums.WirelessNetworkType? NetworkType;
        // These are only used when NetworkType = Static
        public string StaticIpAddress; // static ip
        public string StaticSubnetMask; // net mask
        public string StaticGateway; // default gateway
        public string StaticDnsServer1; // 1st DNS server
        public string StaticDnsServer2;
        // These are available after DHCP lookup succeeds
        public string DhcpIpAddress;
        public string DhcpSubnetMask;
        public string DhcpGateway;
        public string DhcpDnsServer1;
        public string DhcpDnsServer2;

        /// <summary>
        /// Value equality over all 21 fields. A new field must be added to the comparison below, or
        /// a change to it will not make two states differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Requires an exact type match, so an instance of a derived class never equals a base
            // instance.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StateDeviceWireless other = obj as StateDeviceWireless;
            if (other == null)
            {
                return false;
            }
            
            // Nullable fields use lifted comparison: two nulls are equal, and null against a value
            // is not. Strings compare ordinally, so SSIDs or keys that differ only in case are
            // unequal.
            if (BasicMode == other.BasicMode &&
                BasicNetMode == other.BasicNetMode &&
                BasicSsid == other.BasicSsid &&
                BasicChannel == other.BasicChannel &&
                SecurityMode == other.SecurityMode &&
                SecurityAuthentication == other.SecurityAuthentication &&
                SecuritySharedKey == other.SecuritySharedKey &&
                SecurityUnMaskEnabled == other.SecurityUnMaskEnabled &&
                SecurityNetworkType == other.SecurityNetworkType &&
                NetworkEnabled == other.NetworkEnabled &&
                NetworkType == other.NetworkType &&
                StaticIpAddress == other.StaticIpAddress &&
                StaticSubnetMask == other.StaticSubnetMask &&
                StaticGateway == other.StaticGateway &&
                StaticDnsServer1 == other.StaticDnsServer1 &&
                StaticDnsServer2 == other.StaticDnsServer2 &&
                DhcpIpAddress == other.DhcpIpAddress &&
                DhcpSubnetMask == other.DhcpSubnetMask &&
                DhcpGateway == other.DhcpGateway &&
                DhcpDnsServer1 == other.DhcpDnsServer1 &&
                DhcpDnsServer2 == other.DhcpDnsServer2)
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    } // StateDeviceWireless
}
