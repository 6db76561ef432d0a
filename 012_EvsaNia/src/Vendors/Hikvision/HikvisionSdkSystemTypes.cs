using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The time zone and daylight saving settings whichever SDK version filled them.</summary>
    public interface INET_DVR_ZONEANDDST
    {
    }

    /// <summary>
    /// Time zone and daylight saving settings (NetDvrGetZoneAndDst); the same layout the device
    /// manager (018 DeviceManager/Sdk.cs) uses.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class NET_DVR_ZONEANDDST : INET_DVR_ZONEANDDST
    {
        public int Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        private byte[] res1;
        /// <summary>1 enables daylight saving.</summary>
        public int EnableDst;
        /// <summary>Daylight saving offset: 0 30 minutes, 1 60, 2 90, 3 120.</summary>
        public byte DstBias;
        /// <summary>Set to 1 to have the device apply daylight saving now; the device clears it.</summary>
        public byte AutoDst;
        private byte res2;
        /// <summary>0 start and end by week, 1 by month.</summary>
        public byte CurDstType;
        public NET_DVR_TIMEPOINT DstStartDateTime;
        public NET_DVR_TIMEPOINT DstEndDateTime;
    }

    // Mail and DDNS settings of the SDK versions the drivers read and write through
    // INET_DVR_EMAILCFG / INET_DVR_DDNSPARA; no caller reads a field yet, so none are declared.
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_EMAILCFG : INET_DVR_EMAILCFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_EMAILCFG_V30 : INET_DVR_EMAILCFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DDNSPARA_EX : INET_DVR_DDNSPARA { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DDNSPARA_V30 : INET_DVR_DDNSPARA { }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The device configuration whichever SDK version filled it; writers cast it back to DeviceConfig.</summary>
    public interface INET_DVR_DEVICECFG
    {
    }

    /// <summary>
    /// The device configuration the drivers read with NET_DVR_GET_DEVICECFG: the members they read
    /// (channel and alarm counts, first channel, serial number, firmware version and date, storage
    /// mode) are those of NET_DVR_DEVICECFG_V40, so it is that layout under the drivers' name.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class DeviceConfig : NET_DVR_DEVICECFG_V40, INET_DVR_DEVICECFG
    {
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>An alarm input's configuration whichever SDK version filled it.</summary>
    public interface INET_DVR_ALARMINCFG
    {
        string AlarmInName { get; }
        /// <summary>One byte per channel, 1 for each channel the input records; null when not read.</summary>
        byte[] RecordChannel { get; }
    }

    /// <summary>An alarm output's configuration whichever SDK version filled it.</summary>
    public interface INET_DVR_ALARMOUTCFG
    {
        string Name { get; }
        /// <summary>The output's hold time code (GetAlarmOutDurationInSec).</summary>
        uint Delay { get; }
    }

    /// <summary>Alarm input configuration (NET_DVR_GET_ALARMINCFG_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMINCFG_V30 : INET_DVR_ALARMINCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        private string _alarmInName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        private byte[] _recordChannel;

        public string AlarmInName { get { return _alarmInName; } }
        public byte[] RecordChannel { get { return _recordChannel; } }
    }

    /// <summary>Alarm input configuration of older devices (NET_DVR_GET_ALARMINCFG).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMINCFG : INET_DVR_ALARMINCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        private string _alarmInName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM)]
        private byte[] _recordChannel;

        public string AlarmInName { get { return _alarmInName; } }
        public byte[] RecordChannel { get { return _recordChannel; } }
    }

    /// <summary>Alarm output configuration (NET_DVR_GET_ALARMOUTCFG_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMOUTCFG_V30 : INET_DVR_ALARMOUTCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        private string _name;
        private uint _delay;

        public string Name { get { return _name; } }
        public uint Delay { get { return _delay; } }
    }

    /// <summary>Alarm output configuration of older devices (NET_DVR_GET_ALARMOUTCFG).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMOUTCFG : INET_DVR_ALARMOUTCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        private string _name;
        private uint _delay;

        public string Name { get { return _name; } }
        public uint Delay { get { return _delay; } }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>Alarm input configuration (V40, read with a condition).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMINCFG_V40 : INET_DVR_ALARMINCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.NAME_LEN)]
        private string _alarmInName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        private byte[] _recordChannel;

        public string AlarmInName { get { return _alarmInName; } }
        public byte[] RecordChannel { get { return _recordChannel; } }
    }

    /// <summary>The digital (IP channel) alarm inputs whichever SDK version filled them.</summary>
    public interface INET_DVR_IPALARMINCFG
    {
        NET_DVR_IPALARMININFO_V40[] IPAlarmInInfo { get; }
    }

    /// <summary>The digital (IP channel) alarm outputs whichever SDK version filled them.</summary>
    public interface INET_DVR_IPALARMOUTCFG
    {
        NET_DVR_IPALARMOUTINFO_V40[] IPAlarmOutInfo { get; }
    }

    /// <summary>Digital alarm inputs of older recorders (one entry per IP alarm input).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMINCFG : INET_DVR_IPALARMINCFG
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_ALARMIN)]
        private NET_DVR_IPALARMININFO_V40[] _ipAlarmInInfo;

        public NET_DVR_IPALARMININFO_V40[] IPAlarmInInfo { get { return _ipAlarmInInfo; } }
    }

    /// <summary>Digital alarm inputs (V40): how many there are and each one's IP device and input.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMINCFG_V40 : INET_DVR_IPALARMINCFG
    {
        public uint Size;
        public uint CurIPAlarmInNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_ALARMIN_V40)]
        private NET_DVR_IPALARMININFO_V40[] _ipAlarmInInfo;

        public NET_DVR_IPALARMININFO_V40[] IPAlarmInInfo { get { return _ipAlarmInInfo; } }
    }

    /// <summary>Digital alarm outputs of older recorders (one entry per IP alarm output).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMOUTCFG : INET_DVR_IPALARMOUTCFG
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_ALARMOUT)]
        private NET_DVR_IPALARMOUTINFO_V40[] _ipAlarmOutInfo;

        public NET_DVR_IPALARMOUTINFO_V40[] IPAlarmOutInfo { get { return _ipAlarmOutInfo; } }
    }

    /// <summary>Digital alarm outputs (V40): how many there are and each one's IP device and output.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMOUTCFG_V40 : INET_DVR_IPALARMOUTCFG
    {
        public uint Size;
        public uint CurIPAlarmOutNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_IP_ALARMOUT_V40)]
        private NET_DVR_IPALARMOUTINFO_V40[] _ipAlarmOutInfo;

        public NET_DVR_IPALARMOUTINFO_V40[] IPAlarmOutInfo { get { return _ipAlarmOutInfo; } }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>A channel's recording configuration whichever SDK version filled it.</summary>
    public interface INET_DVR_RECORD
    {
        /// <summary>How many days recordings are kept; 0 when not set.</summary>
        int GetRecorderDuration();
    }

    /// <summary>Recording configuration of a channel (NET_DVR_GET_RECORDCFG_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_RECORD_V30 : INET_DVR_RECORD
    {
        public uint Size;
        public int RecorderDuration;

        public int GetRecorderDuration() { return RecorderDuration; }
    }

    /// <summary>Recording configuration of a channel, older devices (NET_DVR_GET_RECORDCFG).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_RECORD : INET_DVR_RECORD
    {
        public uint Size;
        public int RecorderDuration;

        public int GetRecorderDuration() { return RecorderDuration; }
    }

    /// <summary>A channel's PTZ decoder configuration whichever SDK version filled it.</summary>
    public interface INET_DVR_DECODERCFG
    {
    }

    // PTZ decoder configurations; no caller reads a field yet, so none are declared.
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DECODERCFG : INET_DVR_DECODERCFG { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_DECODERCFG_V30 : INET_DVR_DECODERCFG { }
}
