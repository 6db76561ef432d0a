/*
 * Holds a device's network settings as plain public fields: static and DHCP addressing, HTTP
 * access, a second service-port interface, an alarm server, polling time and network type
 * priority. Equals gives the class value semantics by comparing every field of two instances of
 * exactly the same runtime type, so two objects filled separately with the same settings compare
 * equal.
 */
namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class StateDeviceNetwork
    {
        public string StaticIpAddress;
        public string StaticSubnetMask;
        public string StaticGateway;
        public string StaticDnsServer1;
        public string StaticDnsServer2;

        public string DhcpIpAddress;
        public string DhcpSubnetMask;
        public string DhcpGateway;
        public string DhcpDnsServer1;
        public string DhcpDnsServer2;

        public string Username;
        /// <summary>
        /// Nullable fields default to null, and Equals treats two nulls as equal but null as
        /// different from any value, so an unset port differs from every set port.
        /// </summary>
        public int? HttpPort = null;
        public Mv3PlusHttpEnums.BandwidthLimit? BandwidthLimit;
        public bool? UsePassword = null;
        public Mv3PlusHttpEnums.NetworkType? NetworkType = null;

        /// <summary>
        /// The service-port fields mirror the main settings above for the second interface, and
        /// Equals compares them one for one.
        /// </summary>
        public string ServicePortStaticIpAddress;
        public string ServicePortStaticSubnetMask;
        public string ServicePortStaticGateway;
        public string ServicePortStaticDnsServe1;
        public string ServicePortStaticDnsServer2;
        public Mv3PlusHttpEnums.NetworkType? ServicePortNetworkType = null;
        public string ServicePortUsername;
        public bool? ServicePortUsePassword = null;
        public int? ServicePortHttpPort = null;
        public Mv3PlusHttpEnums.BandwidthLimit? ServicePortBandwidthLimit;

        public string AlarmServerIpAddress;
        public int? AlarmServerPort = null;
        public Mv3PlusHttpEnums.AlarmServerType? AlarmServerType;

        public int? PollingTime = null;
        public int? NetworkTypePriority = null;

        /// <summary>
        /// Returns false for null or for any object whose runtime type differs, including a
        /// subclass of this type, before any field is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null ||
                GetType() != obj.GetType())
            {
                return false;
            }

            var state = obj as StateDeviceNetwork;
            if (state == null)
            {
                return false;
            }


            // Strings compare by ordinal content with ==, and each nullable field matches only
            // when both sides are null or both hold equal values; a field added to the class but
            // not to this chain is ignored by equality.
            if (NetworkType == state.NetworkType
                && StaticIpAddress == state.StaticIpAddress
                && StaticSubnetMask == state.StaticSubnetMask
                && StaticGateway == state.StaticGateway
                && StaticDnsServer1 == state.StaticDnsServer1
                && StaticDnsServer2 == state.StaticDnsServer2

                && DhcpIpAddress == state.DhcpIpAddress
                && DhcpSubnetMask == state.DhcpSubnetMask
                && DhcpGateway == state.DhcpGateway
                && DhcpDnsServer1 == state.DhcpDnsServer1
                && DhcpDnsServer2 == state.DhcpDnsServer2

                && Username == state.Username
                && UsePassword == state.UsePassword
                && HttpPort == state.HttpPort
                && BandwidthLimit == state.BandwidthLimit

                && ServicePortNetworkType == state.ServicePortNetworkType
                && ServicePortStaticIpAddress == state.ServicePortStaticIpAddress
                && ServicePortStaticSubnetMask == state.ServicePortStaticSubnetMask
                && ServicePortStaticGateway == state.ServicePortStaticGateway
                && ServicePortStaticDnsServe1 == state.ServicePortStaticDnsServe1
                && ServicePortStaticDnsServer2 == state.ServicePortStaticDnsServer2

                && ServicePortUsername == state.ServicePortUsername
                && ServicePortUsePassword == state.ServicePortUsePassword
                && ServicePortHttpPort == state.ServicePortHttpPort
                && ServicePortBandwidthLimit == state.ServicePortBandwidthLimit

                && AlarmServerType == state.AlarmServerType
                && AlarmServerPort == state.AlarmServerPort
                && PollingTime == state.PollingTime
                && AlarmServerIpAddress == state.AlarmServerIpAddress

                && NetworkTypePriority == state.NetworkTypePriority
            )
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
