using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK configuration structures of the network recorders (HikvisionNetraDriver.PlaybackAndSdkConfiguration/.VcaAndHttpsConfiguration), declared
    // from their callers: the fields they read, the rest reserved. Layouts chosen together with the
    // stand-in in stubs/TruVNetSDK, which hands back a zeroed structure of the requested size.

    /// <summary>The hot spare (N+1) work mode of a recorder (commands 6168/6169).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_N_PLUS_ONE_WORK_MODE_CFG
    {
        public uint Size;
        /// <summary>0 = normal recorder, 1 = hot spare.</summary>
        public byte WorkMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 127)]
        public byte[] Res;
    }

    /// <summary>
    /// The local outputs' screen resolutions (command 51004): the current VGA and HDMI resolution
    /// and the ones each output supports. A resolution is coded as width &lt;&lt; 16 | height (chosen).
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SCREEN_OUTPUTMENU_CFG
    {
        public uint Size;
        public uint VgaResolution;
        public uint HdmiResolution;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public uint[] SupportVgaResolution;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public uint[] SupportHdmiResolution;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] Res;

        /// <summary>The HDMI resolutions offered: code -> "width*height".</summary>
        public Dictionary<uint, string> GetHdmiResolutionList()
        {
            return ResolutionList(SupportHdmiResolution);
        }

        /// <summary>The VGA resolutions offered: code -> "width*height".</summary>
        public Dictionary<uint, string> GetVgaResolutionList()
        {
            return ResolutionList(SupportVgaResolution);
        }

        private static Dictionary<uint, string> ResolutionList(uint[] codes)
        {
            Dictionary<uint, string> list = new Dictionary<uint, string>();
            if (codes == null)
                return list;
            foreach (uint code in codes)
            {
                if (code != 0 && !list.ContainsKey(code))
                    list.Add(code, string.Format(CultureInfo.InvariantCulture, "{0}*{1}", code >> 16, code & 0xffff));
            }
            return list;
        }
    }

    /// <summary>A custom (user defined) streaming protocol of the recorder (command 6116).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_CUSTOM_PROTOCAL
    {
        public uint Size;
        public uint Enabled;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string ProtocalName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] Res;
    }

    /// <summary>The alarm-input search result inside NET_DVR_SEARCH_EVENT_RET_UNION (its first word).</summary>
    public struct NET_DVR_SEARCH_EVENT_RET_ALARM
    {
        public int AlarmInputNumber;
    }

    public partial struct NET_DVR_SEARCH_EVENT_RET_UNION
    {
        /// <summary>The union read as an alarm-input result: the alarm input shares the first word with RecordedChannel.</summary>
        public NET_DVR_SEARCH_EVENT_RET_ALARM AlarmResults
        {
            get { return new NET_DVR_SEARCH_EVENT_RET_ALARM { AlarmInputNumber = RecordedChannel }; }
        }
    }

    /// <summary>The device work state of the hybrid recorders (NET_DVR_GetDeviceConfig, command 6189): up to 512 channels.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_WORKSTATE_V40 : INET_DVR_WORKSTATE
    {
        public uint DeviceStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DISKNUM_V30)]
        public DiagnosticsDiskState[] WorkDiskStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V40)]
        public DiagnosticsChannelState_V30[] WorkChannelStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMIN_V30)]
        public int[] AlarmInStatic;

        uint INET_DVR_WORKSTATE.DeviceStatus { get { return DeviceStatus; } }
        DiagnosticsDiskState[] INET_DVR_WORKSTATE.WorkDiskStates { get { return WorkDiskStates; } }
        DiagnosticsChannelState_V30[] INET_DVR_WORKSTATE.WorkChannelStates { get { return WorkChannelStates; } }
        int[] INET_DVR_WORKSTATE.AlarmInStatic { get { return AlarmInStatic; } }
    }

    /// <summary>The physical disks of a RAID recorder (NET_DVR_GetPDList).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PHY_DISK_LIST
    {
        public uint Size;
        public uint Count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Body;
    }

    /// <summary>A RAID array's level as the recorder reports it (1 to 9; chosen with the stand-in).</summary>
    public enum RaidMode
    {
        RAID0 = 1,
        RAID1 = 2,
        RAID10 = 3,
        RAID1E = 4,
        RAID5 = 5,
        RAID6 = 6,
        RAID50 = 7,
        JBOD = 8,
        RAID60 = 9
    }
}
