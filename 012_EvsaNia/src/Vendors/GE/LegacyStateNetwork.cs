namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Network settings of a legacy recorder, as LegacyStateDevice reads them from and writes them
    /// to the configuration blocks. A null value means "not read".
    /// </summary>
    public class LegacyStateNetwork
    {
        public bool? IpSettingEthernetEnabled;
        public bool? IpSettingDhcpEnabled;
        public LegacyEnums.NetworkNameServiceType? ServiceNameType;
        public string IpSettingAddress;
        public string IpSettingSubnetMask;
        public string IpSettingGateway;
        public string IpSettingDnsServerPrimary;
        public string IpSettingDnsServerSecondary;
        public LegacyEnums.NetworkNtpUpdateInterval? ServiceNtpUpdateInterval;
        public string ServiceNtpPrimaryServerIpAddress;
        public string ServiceNtpBackupServerIpAddress;
        public LegacyEnums.NetworkTcpMtuSize? IpAdvancedSettingTcpMtuSize;
    }
}
