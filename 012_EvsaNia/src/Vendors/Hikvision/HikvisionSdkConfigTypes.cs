using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK configuration structures of text overlays, IP channels and work-state queries, declared
    // from the drivers' own reads and writes: only the members they use; array lengths and field
    // types are the ones the callers index, assign and read.

    /// <summary>One text overlay line of a channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SHOWSTRINGINFO
    {
        /// <summary>1 shows the line.</summary>
        public ushort ShowString;
        public ushort StringSize;
        public ushort ShowStringTopLeftX;
        public ushort ShowStringTopLeftY;
        /// <summary>ASCII text, zero-terminated unless it fills the buffer.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
        public byte[] Text;
    }

    /// <summary>Text overlay of a channel, older devices (4 lines).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SHOWSTRING
    {
        public uint size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.ShowStringCount)]
        public NET_DVR_SHOWSTRINGINFO[] stringInfos;
    }

    /// <summary>Text overlay of a channel (8 lines).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SHOWSTRING_V30
    {
        public uint size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.ShowStringCountV30)]
        public NET_DVR_SHOWSTRINGINFO[] stringInfos;
    }

    /// <summary>
    /// One text overlay line as the drivers and the state keep it ("String 1" ...); a snapshot of
    /// the device's line compared by XML, so it has a parameterless constructor.
    /// </summary>
    [Serializable]
    public class CameraTextOverlay
    {
        public string Name { get; set; }
        public bool? Show { get; set; }
        public int? X { get; set; }
        public int? Y { get; set; }
        public string Text { get; set; }

        public CameraTextOverlay()
        {
        }

        public CameraTextOverlay(string name, bool show, int x, int y, string text)
        {
            Name = name;
            Show = show;
            X = x;
            Y = y;
            Text = text;
        }
    }

    /// <summary>An IP device of an older recorder's IP channel configuration.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_IPDEVINFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        public string UserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.PASSWORD_LEN)]
        public string Password;
        public NET_DVR_IPADDR IpAddress;
        public ushort Port;
        /// <summary>The camera's protocol (manufacturer) number.</summary>
        public byte IpCameraType;
    }

    /// <summary>One IP camera protocol a recorder supports.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_PROTO_TYPE
    {
        public int Type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.MAX_NAMELEN)]
        public string Description;
    }

    /// <summary>
    /// The IP camera protocols a recorder supports. The list holds as many entries as a V40 IP
    /// channel configuration holds devices.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPC_PROTO_LIST
    {
        public uint ProtocolNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE_V40)]
        public NET_DVR_PROTO_TYPE[] Protocol;
    }

    /// <summary>Input record of the VCA detection configuration query (one channel, group 0).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_CHANNEL_GROUP
    {
        public int Size;
        public int Channel;
        public int Group;
    }

    /// <summary>Condition of the V40 work-state query.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_GETWORKSTATE_COND
    {
        public int Size;
        public byte FindHardByCond;
        public byte FindChanByCond;
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>IP channel configuration (V31): the IP devices, the analog channels' enable flags and the IP channels.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPPARACFG_V31 : INET_DVR_IPPARACFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE)]
        public NET_DVR_IPDEVINFO_V31[] IPDevInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ANALOG_CHANNUM)]
        public byte[] AnalogChanEnable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_CHANNEL)]
        public NET_DVR_IPCHANINFO[] IPChanInfo;

        NET_DVR_IPDEVINFO_V31[] INET_DVR_IPPARACFG.IPDevInfo { get { return IPDevInfo; } }
        NET_DVR_IPCHANINFO[] INET_DVR_IPPARACFG.IPChanInfo { get { return IPChanInfo; } }
    }

    /// <summary>IP channel configuration of older recorders.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPPARACFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_DEVICE)]
        public NET_DVR_IPDEVINFO[] IPDevInfo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ANALOG_CHANNUM)]
        public byte[] AnalogChanEnable;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_CHANNEL)]
        public NET_DVR_IPCHANINFO[] IPChanInfo;
    }
}
