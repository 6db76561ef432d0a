using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // Picture (channel) configuration structures. NET_DVR_PICCFG_V31 and its parts have the layout
    // the device manager (018 DeviceManager/Sdk.cs) uses, with the channel name read as text as the
    // drivers read it; the older and newer versions declare only the members the drivers use.

    /// <summary>
    /// The picture configuration whichever SDK version filled it; writers cast it back to the
    /// version they send.
    /// </summary>
    public interface INET_DVR_PICCFG
    {
        string ChannelName { get; }
        /// <summary>1 is PAL; any other value NTSC.</summary>
        uint VideoFormat { get; }
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_HANDLEEXCEPTION_V30
    {
        uint _exceptionType;
        /// <summary>One flag per output, 96 in all.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMOUT_V30)]
        byte[] _alarmOutput;
        byte byAudioFileOutTriggered;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        byte[] reserved;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_HIDEALARM_V30
    {
        public uint EnableHideAlarm;
        public short HideAlarmTopLeftX;
        public short HideAlamrTopLeftY;
        public short HideAlarmWidth;
        public short HideAlarmHeight;
        public NET_DVR_HANDLEEXCEPTION_V30 HideExceptionType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public NET_DVR_SCHEDTIME[] AlarmTime;
    }

    /// <summary>The motion area: one byte per cell of a 64 by 96 grid.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct UStructMotionArea
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64 * 96)]
        public byte[] MotionScope;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct UStructNameCoordinate
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] _resDat;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public class NET_DVR_MOTION_V31
    {
        public UStructMotionArea UMotionArea;
        public byte MotionSensitivity;
        public byte EnableMotionDetection;
        public byte Precision;
        public byte MinMotionNum;
        public NET_DVR_HANDLEEXCEPTION_V30 MotionExceptionType;
        /// <summary>8 segments for each of 8 days (7 weekdays plus a holiday), day by day.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_TIMESEGMENT_V30 * HikvisionInterop.MAX_DAYS_WITHHOLIDAY)]
        public NET_DVR_SCHEDTIME[] AlarmTime;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] RecordChannel;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_VILOST_V30
    {
        public byte EnableVideoLoss;
        public NET_DVR_HANDLEEXCEPTION_V30 VideoLossExceptionType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_TIMESEGMENT_V30 * HikvisionInterop.MAX_DAYS_WITHHOLIDAY)]
        NET_DVR_SCHEDTIME[] AlarmTime;
    }

    /// <summary>Picture configuration of a channel (NET_DVR_GET_PICCFG_V31).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_PICCFG_V31 : INET_DVR_PICCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        private string _channelName;
        public uint _videoFormat;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] ReservedData;
        public uint ShowChannelName;
        public UStructNameCoordinate NamePosParam;
        public NET_DVR_VILOST_V30 PictureVideoLoss;
        public NET_DVR_VILOST_V30 Reserved;
        public NET_DVR_MOTION_V31 PictureMotionConfig;
        public NET_DVR_HIDEALARM_V30 PictureHideAlarmConfig;
        public uint EnableMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_SHELTERNUM)]
        public PictureConfigShelter[] _pictureConfigShelter;
        public uint ShowOsd;
        public UStructNameCoordinate OsdPosParam;
        public byte OsdFormat;
        public byte OsdShowWeek;
        public byte OsdAttrib;
        /// <summary>OSD hour system: 0 24-hour, 1 12-hour.</summary>
        public byte HourOSDType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 61)]
        public byte[] Reserved2;
        public byte _posType;
        public byte _areaType;

        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        public uint VideoFormat
        {
            get { return _videoFormat; }
        }
    }

    /// <summary>Picture configuration of a channel (NET_DVR_GET_PICCFG_V30).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_PICCFG_V30 : INET_DVR_PICCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        private string _channelName;
        public uint _videoFormat;

        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        public uint VideoFormat
        {
            get { return _videoFormat; }
        }
    }

    /// <summary>Picture configuration of a channel, older devices (NET_DVR_GET_PICCFG_EX).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_PICCFG_EX : INET_DVR_PICCFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        private string _channelName;
        public uint _videoFormat;

        public string ChannelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        public uint VideoFormat
        {
            get { return _videoFormat; }
        }
    }

    /// <summary>Picture configuration of an IP channel (V40): its name.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_PICCFG_V40
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string ChannelName;
    }
}
