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
        INET_DVR_ETHERNET Ethernet1 { get; }
        ushort HttpPort { get; }
        bool EnableDHCP { get; }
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
