/*
 * Holds one network configuration snapshot as public fields grouped by prefix: basic IP settings,
 * advanced IP and streaming ports, services (HTTP, NTP and name service with per-provider
 * credentials), status counts, unit-to-unit streaming and passthrough. It has no behaviour, so
 * callers fill and read the fields directly.
 */
namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Every value-type field is Nullable, so a new instance starts with all fields null rather
    /// than 0 or false, and a reader can tell an unset value from a real zero or false.
    /// </summary>
    public class SymSafeStateNetwork
    {
	    public SymEnums.NetworkEthernetType? IpSettingEthernetType;
	    public bool? IpSettingDhcpEnable;
	    public string IpSettingAddress;
	    public string IpSettingSubnetMask;
	    public string IpSettingGateway;
	    public string IpSettingDnsServerPrimary;
	    public string IpSettingDnsServerSecondary;
	    public string IpSettingPassword;
	    public string IpSettingPppoeUserName;
	    public string IpSettingPppoePassword;
	    public SymEnums.NetworkTcpMtuSize? IpAdvancedSettingTcpMtuSize;
	    public int? IpAdvancedSettingBandwidthLimit;
	    public int? IpAdvancedSettingListenPort;
	    public int? IpAdvancedSettingVideoPort;
	    public SymEnums.NetworkStreamingProtocol? IpAdvancedSettingStreamingProtocol;
	    public string IpAdvancedSettingMulticastIpAddress;
	    public int? IpAdvancedSettingStreamingPort;
	    public bool? IpAdvancedSettingSenderControlEnabled;
	    public int? IpAdvancedSettingSenderControlPort;
	    public bool? IpAdvancedSettingReceiverEnabled;
	    public int? IpAdvancedSettingReceiverControlPort;	
	    /// <summary>
	    /// Port fields are plain int? with no range check, so any int, including negative values or
	    /// values above 65535, can be stored.
	    /// </summary>
	    public int? ServiceHttpPort;
	    public string ServiceNtpPrimaryServerIpAddress;
	    public string ServiceNtpBackupServerIpAddress;
	    public SymEnums.NetworkNtpUpdateInterval? ServiceNtpUpdateInterval;
	    /// <summary>
	    /// The class keeps no link between ServiceNameType and the Dns, GnuDip and Tzo field groups
	    /// below, so any or all of them may be filled at once.
	    /// </summary>
	    public SymEnums.NetworkNameServiceType? ServiceNameType;
	    public string ServiceDisabledDomainName;
	    public string ServiceDnsUserName;
	    public string ServiceDnsPassword;
	    public string ServiceDnsServerName;
	    public string ServiceDnsDomainName;
	    public string ServiceGnuDipUserName;
	    public string ServiceGnuDipPassword;
	    public string ServiceGnuDipServerAddress;
	    public string ServiceGnuDipDomainName;
	    public string ServiceTzoDomainName;
	    public string ServiceTzoEmail;
	    public string ServiceTzoKey;
	    public int? ServiceStatusNumberOfCameras;
	    public int? ServiceStatusStreamFormat;
	    public bool? StreamingUnitToUnitEnabled;
	    public int? StreamingCamera;
	    public string StreamingIpAddress;
	    /// <summary>
	    /// The passthrough fields are independent too, so PassthroughRemoteIpAddress and
	    /// PassthroughPort keep whatever they hold whichever PassthroughMode is set.
	    /// </summary>
	    public SymEnums.NetworkPassthroughMode? PassthroughMode;
	    public string PassthroughRemoteIpAddress;
	    public int? PassthroughPort;
	    public SymEnums.NetworkPassthroughSerialPort? PassthroughSerialPort;
	    public bool? PassthroughAutoConnectEnable;
    }
}
