using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
    // Network configuration structures of the SDK that NetworkConfiguration holds, declared from
    // their users. A structure none of whose fields is read yet is declared without fields; the
    // fields are added with the first caller that reads one.

    /// <summary>
    /// The network configuration whichever SDK version filled it (NET_DVR_NETCFG,
    /// NET_DVR_NETCFG_V30, NET_DVR_NETCFG_COMPLEX); writers cast it back to the version they send.
    /// </summary>
    public interface INET_DVR_NETCFG
    {
        /// <summary>The first network card: addresses as text, the MAC address as "XX:XX:XX:XX:XX:XX".</summary>
        INET_DVR_ETHERNET Ethernet1 { get; }
        /// <summary>The SDK (control) port of the first network card.</summary>
        ushort Port { get; }
        ushort HttpPort { get; }
        string MultiCastIp { get; }
        bool EnableDHCP { get; }
    }

    /// <summary>One network card of the older network configuration; the same layout the device manager uses.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ETHERNET
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _ipAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _ipAddressMask;
        public uint _netInterface;
        public ushort _port;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] _macAddress;
    }

    /// <summary>
    /// Network configuration of older devices (NET_DVR_GET_NETCFG); the same layout the device
    /// manager (018 DeviceManager/Sdk.cs) uses.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_NETCFG : INET_DVR_NETCFG
    {
        public uint Size;
        public NET_DVR_ETHERNET _ethernet1;
        public NET_DVR_ETHERNET _ethernet2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _ManageHostIP;
        public ushort _alarmHostPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _IPServer;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _MultiCastIP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _GatewayIP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _NFSIP;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_PATHNAME_LEN)]
        public byte[] _NFSDirectory;
        public uint _enablePPPoE;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] _PPPoEUser;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _PPPoEPassword;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] _PPPoEIpAddress;
        public ushort _httpPort;
        public uint EnableTelnet;

        public INET_DVR_ETHERNET Ethernet1
        {
            get
            {
                return new INET_DVR_ETHERNET
                {
                    IpAddress = SdkText.FromAscii(_ethernet1._ipAddress),
                    IpAddressMask = SdkText.FromAscii(_ethernet1._ipAddressMask),
                    NetInterface = _ethernet1._netInterface,
                    Port = _ethernet1._port,
                    MacAddress = Utility.FormatMacAddress(_ethernet1._macAddress)
                };
            }
        }

        public ushort Port { get { return _ethernet1._port; } }
        public ushort HttpPort { get { return _httpPort; } }
        public string MultiCastIp { get { return SdkText.FromAscii(_MultiCastIP); } }
        /// <summary>The older structure has no DHCP flag.</summary>
        public bool EnableDHCP { get { return false; } }
    }

    /// <summary>
    /// Network configuration (NET_DVR_GET_NETCFG_V30); the same layout the device manager
    /// (018 DeviceManager/Sdk.cs) uses.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_NETCFG_V30 : INET_DVR_NETCFG
    {
        public uint _size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ETHERNET)]
        public NET_DVR_ETHERNET_V30[] _ethernet;
        public NET_DVR_IPADDR AlarmHost2IpAddr;
        public NET_DVR_IPADDR AlarmHost3IpAddr;
        public NET_DVR_IPADDR _alarmHostIpAddress;
        public ushort AlarmHost2IpPort;
        public ushort AlarmHost3IpPort;
        public ushort _alarmHostPort;
        public byte useDhcp;
        public byte res3;
        public NET_DVR_IPADDR _dnsServer1IpAddress;
        public NET_DVR_IPADDR _dnsServer2IpAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] _IpResolver;
        public ushort _IpResolverPort;
        public ushort _httpPort;
        public NET_DVR_IPADDR _MultiCastIP;
        public NET_DVR_IPADDR _GatewayIP;
        public NET_DVR_PPPOECFG _PppoE;
        public byte NatFlag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byRes1;
        public ushort NatCommandPort;
        public ushort NatHttpPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 56)]
        private byte[] res4;

        public INET_DVR_ETHERNET Ethernet1
        {
            get
            {
                NET_DVR_ETHERNET_V30 ethernet = _ethernet != null && _ethernet.Length > 0 ? _ethernet[0] : new NET_DVR_ETHERNET_V30();
                return new INET_DVR_ETHERNET
                {
                    IpAddress = ethernet._ipAddress.IpAddress,
                    IpAddressMask = ethernet._ipAddressMask.IpAddress,
                    NetInterface = ethernet._netInterface,
                    Port = ethernet._port,
                    MacAddress = Utility.FormatMacAddress(ethernet._macAddress)
                };
            }
        }

        public ushort Port { get { return _ethernet != null && _ethernet.Length > 0 ? _ethernet[0]._port : (ushort)0; } }
        public ushort HttpPort { get { return _httpPort; } }
        public string MultiCastIp { get { return _MultiCastIP.IpAddress; } }
        public bool EnableDHCP { get { return useDhcp != 0; } }
    }

    /// <summary>
    /// The network configuration of recorders with several network cards: the general V30
    /// configuration with the cards and their bonding; read through the V30 part.
    /// </summary>
    public class NET_DVR_NETCFG_COMPLEX : INET_DVR_NETCFG
    {
        public NET_DVR_NETCFG_MULTI NicCards;
        public NET_DVR_NETWORK_BONDING NetBonding;
        public NET_DVR_NETCFG_V30 NetGenCfg;

        public INET_DVR_ETHERNET Ethernet1 { get { return NetGenCfg.Ethernet1; } }
        public ushort Port { get { return NetGenCfg.Port; } }
        public ushort HttpPort { get { return NetGenCfg.HttpPort; } }
        public string MultiCastIp { get { return NetGenCfg.MultiCastIp; } }
        public bool EnableDHCP { get { return NetGenCfg.EnableDHCP; } }
    }

    /// <summary>Text helpers of the SDK structures' fixed ASCII buffers.</summary>
    internal static class SdkText
    {
        /// <summary>The text up to the first zero byte (the whole buffer if it has none); null for no buffer.</summary>
        public static string FromAscii(byte[] buffer)
        {
            if (buffer == null)
                return null;
            int length = Array.IndexOf(buffer, (byte)0);
            return Encoding.ASCII.GetString(buffer, 0, length < 0 ? buffer.Length : length);
        }
    }

    /// <summary>
    /// The mail settings whichever SDK version filled them; writers cast to NET_DVR_EMAILCFG_V30.
    /// </summary>
    public interface INET_DVR_EMAILCFG
    {
    }

    /// <summary>
    /// The DDNS settings whichever SDK version filled them; writers cast to NET_DVR_DDNSPARA_V30.
    /// </summary>
    public interface INET_DVR_DDNSPARA
    {
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_NETAPPCFG
    {
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_NFSCFG
    {
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FTPCFG
    {
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_UPNP_CFG
    {
    }

    /// <summary>
    /// SNMP settings; the same layout the device manager (018 DeviceManager/NET_DVR_SNMPCFG.cs) uses.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)][Serializable] 
    public  struct NET_DVR_SNMPCFG 
    {
        [MarshalAs(UnmanagedType.U4)]public UInt32 Size;
        [MarshalAs(UnmanagedType.U1)]public Byte   Enable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]  public Byte[] byRes1;
        [MarshalAs(UnmanagedType.U2)]public UInt16 Version;
        [MarshalAs(UnmanagedType.U2)]public UInt16 ServerPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] private Byte[] _mReadCommunity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)] private Byte[] _mWriteCommunity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)] private Byte[] _mTrapHostIP;
        [MarshalAs(UnmanagedType.U2)]public UInt16 TrapHostPort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 102)]public Byte[] byRes2;
        public String ReadCommunity
        {
            set {
                if(value == null)
                    return;
                if(_mReadCommunity == null)
                    _mReadCommunity = new Byte[32];
                Array.Clear(_mReadCommunity, 0, _mReadCommunity.Length);
                Encoding.ASCII.GetBytes(value,0,value.Length,_mReadCommunity,0);
            }
            get {
                Int32 i = Array.IndexOf(_mReadCommunity, (Byte)0);

                if(i == -1)
                    i = _mReadCommunity.Length;
                return Encoding.ASCII.GetString(_mReadCommunity,0,i);
            }
        }
        public String WriteCommunity
        {
            set {
                if(value == null)
                    return;
                if(_mWriteCommunity == null)
                    _mWriteCommunity = new Byte[32];
                Array.Clear(_mWriteCommunity, 0, _mWriteCommunity.Length);
                Encoding.ASCII.GetBytes(value,0,value.Length,_mWriteCommunity,0);
            }
            get {
                Int32 i = Array.IndexOf(_mWriteCommunity,(Byte)0);

                if(i == -1)
                    i = _mWriteCommunity.Length;
                return Encoding.ASCII.GetString(_mWriteCommunity,0,i);
            }
        }
        public String TrapHostIP
        {
            set {
                if(_mTrapHostIP == null)
                    _mTrapHostIP = new Byte[64];
                Array.Clear(_mTrapHostIP,0,_mTrapHostIP.Length);
                new ASCIIEncoding().GetBytes(value, 0, value.Length, _mTrapHostIP,0);
            }
            get {
                return _mTrapHostIP == null ? null : Encoding.ASCII.GetString(_mTrapHostIP,0,Array.IndexOf(_mTrapHostIP,(Byte)0));
            }
        }
    };
}
