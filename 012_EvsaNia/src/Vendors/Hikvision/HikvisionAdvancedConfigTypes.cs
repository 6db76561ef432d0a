using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The advanced network settings of a recorder: network storage, telnet, RTSP and PoE.</summary>
    public class AdvancedNetworkConfiguration
    {
        public NET_DVR_NET_DISKCFG NetStorageCfg;
        public NET_DVR_TELNET_CFG NetTelnetCfg;
        public NET_DVR_RTSPCFG RtspCfg;
        /// <summary>Set for switch-type (PoE) recorders only; the PoE settings below are read only then.</summary>
        public bool IsPoEPowerDevice;
        public NET_DVR_PORTPOWERMODE NetPoEPortPowerModeCfg;
        public NET_DVR_POE_CFG NetPoeIPCfg;
        /// <summary>The device offers network storage (NetStorageCfg) / telnet (NetTelnetCfg) settings.</summary>
        public bool IsDeviceSupportNetHDD;
        public bool IsDeviceSupportTelnet;
    }

    /// <summary>The advanced system settings of a recorder: date/time and auto archive.</summary>
    public class NetraAdvancedSystemConfig
    {
        public NET_DVR_SYSTEM_DATETIME_CFG SystemDateTime;
        public NET_DVR_AUTOBACKUP_CFG_V30 SystemAutoArchive;
        public NET_DVR_N_PLUS_ONE_WORK_MODE_CFG SystemHotSpare;
        public NET_DVR_SCREEN_OUTPUTMENU_CFG SystemOutputScreenResolution;
        /// <summary>The device offers the date/time, auto archive, hot spare and screen resolution settings.</summary>
        public bool IsDeviceSupportSysConfigDateTime;
        public bool IsDeviceSupportAutoArchive;
        public bool IsDeviceSupportHotSpare;
        public bool IsDeviceSupportScreenResolutionCfg;
    }

    /// <summary>
    /// The disk settings of a recorder: the per-channel quotas (index = channel - 1), the disk
    /// groups and the dual-stream quota.
    /// </summary>
    public class HDDManagement
    {
        public NET_DVR_DISK_QUOTA_CFG[] DiskQuotaCfg = new NET_DVR_DISK_QUOTA_CFG[HikvisionInterop.MAX_CHANNUM_V40];
        public NET_DVR_HDGROUP_CFG DiskGroupCfg;
        public NET_DVR_DRAWFRAME_DISK_QUOTA_CFG DualStreamDiskCfg;
    }

    // SDK structures the configuration holders above carry, with the fields callers read so far
    // (none, or the size the driver checks); further fields are added with their first reader.
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_NET_DISKCFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_TELNET_CFG
    {
        public uint Size;
        public byte EnableTelnet;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
        public byte[] Res;

        /// <summary>The device filled the structure (a device without telnet leaves it zeroed).</summary>
        public bool IsTelnetSupported { get { return Size != 0; } }
    }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_RTSPCFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_PORTPOWERMODE { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_POE_CFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_AUTOBACKUP_CFG_V30 { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DISK_QUOTA_CFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_HDGROUP_CFG { public uint Size; }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DRAWFRAME_DISK_QUOTA_CFG { public uint Size; }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// A recorder's storage mode (the device configuration's StorageMode): 1 keeps a disk quota
    /// per channel, 2 splits the disks between the two streams (SetDeviceHDDManagement's cases);
    /// any other value uses disk groups.
    /// </summary>
    public enum HikvisionStorageMode
    {
        PerChannel = 1,
        DualStream = 2
    }

    /// <summary>The recording mode as DeviceCurrentStorageMode reports it (see HikvisionStorageMode).</summary>
    public enum NetDvrRecordingMode
    {
        DualStream = HikvisionStorageMode.DualStream
    }

    /// <summary>One hard disk of a recorder (capacity in MB, type 1-4, temperature in degrees C, status code).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SINGLE_HD
    {
        public uint Capacity;
        public byte HardDiskType;
        public byte DiskTemp;
        public uint DiskStatus;
    }

    /// <summary>The hard disks of a recorder.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_HDCFG
    {
        public uint Size;
        public uint HardDiskCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DISKNUM_V30)]
        public NET_DVR_SINGLE_HD[] HardDiskInfo;
    }

    /// <summary>One RAID array: name, status, RAID level and the 64-bit capacity and free space split in words.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ARRAY_INFO
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        public string ArrayName;
        public byte Status;
        public byte RaidMode;
        public uint HCapacity;
        public uint LCapacity;
        public uint HFreeSpace;
        public uint LFreeSpace;
        /// <summary>The number of disks in the array and their zero-based slots.</summary>
        public byte PDCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DISKNUM_V30)]
        public ushort[] PDSlots;
    }

    /// <summary>The RAID arrays of a recorder.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ARRAY_LIST
    {
        public uint Size;
        public uint Count;
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public NET_DVR_ARRAY_INFO[] ArrayInfo;
    }
}
