using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK structures of live view, recording search, playback and alarm subscription, declared from
    // the drivers' own reads and writes: only the members they use, in the order they set them; the
    // types are the ones the callers assign and read.

    /// <summary>Live view request of NET_DVR_RealPlay_V40.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PREVIEWINFO
    {
        public int Channel;
        /// <summary>0 main stream, 1 sub stream, or the video's explicit stream type.</summary>
        public int StreamType;
        public IntPtr WindowHandle;
        /// <summary>0 TCP, 1 UDP, 2 multicast, 3 RTP, 4 RTSP, 5 HTTP.</summary>
        public uint LinkMode;
        public uint Blocked;
        public uint PassbackRecord;
        public byte PreviewMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] StreamId;
        public byte ProtoType;
        public byte VideoCodingType;
        public uint DisplayBufNum;
        public byte DecodeMode;
    }

    /// <summary>Player time of a playback position (whole fields, local time).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PLAYM4_SYSTEM_TIME
    {
        public int dwYear;
        public int dwMon;
        public int dwDay;
        public int dwHour;
        public int dwMin;
        public int dwSec;
        public int dwMs;
    }

    /// <summary>Time stamp of a demuxed stream packet.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PACKET_INFO_EX
    {
        public int Year;
        public int Month;
        public int Day;
        public int Hour;
        public int Minute;
        public int Second;
    }

    /// <summary>Recording search condition of NET_DVR_FindFile_V30.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FILECOND
    {
        public int Channel;
        /// <summary>The search command (01 to 06, 254, 255).</summary>
        public uint FileType;
        /// <summary>0xFF matches files whether locked or not.</summary>
        public byte IsLocked;
        public byte UseCardNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] CardNumber;
        public DvrTime StartTime;
        public DvrTime EndTime;
    }

    /// <summary>Recording search condition of NET_DVR_FindFile_V40.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FILECOND_V40
    {
        public int Channel;
        public uint FileType;
        public DvrTime StartTime;
        public DvrTime EndTime;
        public byte UseCardNumber;
        /// <summary>255 matches files whether locked or not.</summary>
        public byte Locked;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] CardNumber;
        public byte StreamType;
    }

    /// <summary>One file found by NET_DVR_FindNextFile_V30.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_FINDDATA_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public char[] FileName;
        public DvrTime StartTime;
        public DvrTime StopTime;
        public uint FileSize;
        public int FileType;
        /// <summary>FileIsLocked.locked when the file is protected.</summary>
        public byte FileLocked;
    }

    /// <summary>Playback-by-time condition of NET_DVR_PlayBackByTime_V40.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PLAYCOND
    {
        public uint ChannelNumber;
        public DvrTime StartTime;
        public DvrTime StopTime;
        public byte DrawFrame;
        public byte StreamType;
    }

    /// <summary>HTTPS settings of a device (enable flag and port).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_HTTPS_CFG
    {
        public uint Size;
        public byte Enable;
        public short HttpsPort;
    }

    /// <summary>Alarm subscription parameters of NET_DVR_SetupAlarmChan_V41.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SETUPALARM_PARAM
    {
        public uint dwSize;
        public byte byRetAlarmTypeV40;
        public byte bySubScription;
    }

    /// <summary>The span a channel has recordings for (NetDvrGetRecordTime_Ex).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_RECORD_TIME
    {
        public uint dwSize;
        public DvrTime BeginRecTime;
        public DvrTime EndRecTime;
    }

    /// <summary>Event search by alarm input: one flag byte per input.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_ALARM_PARAM
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMIN_V30)]
        public byte[] AlarmInNumber;
    }

    /// <summary>Event search by motion: one flag byte per channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_MOTION_PARAM
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public byte[] MotDectectChanNum;
    }

    /// <summary>Search for behaviour-analysis (VCA) events: one flag byte per channel, 255 for all rules.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_VCA_PARAM
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public byte[] ChannelNumber;
        public byte RuleId;
    }

    /// <summary>Search for VCA detection events: one flag byte per channel (up to 256 channels).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_VCA_DETECT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] ChannelNumber;
    }

    /// <summary>The alarm outputs' states: 1 for an output that is on.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARMOUTSTATUS_V30
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMOUT_V30)]
        public byte[] Output;
    }

    /// <summary>Text (POS) search by time on one channel (NET_DVR_FindFileByText).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FIND_TEXT_COND
    {
        public int Channel;
        public byte Protocol;
        /// <summary>1 matches the key words' case.</summary>
        public byte MatchCase;
        public DvrTime struStartTime;
        public DvrTime struStopTime;
        public UTEXT_PROTOCOL UTextPro;
    }

    /// <summary>The key words of a transparent-text event search and whether their case must match.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_TEXTIN_COND
    {
        public byte MatchCase;
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string KeyWords;
    }

    /// <summary>Event search by transparent text (POS): text type and protocol, key words, one flag byte per channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_TEXTIN_PARAM
    {
        public byte Type;
        public byte Protocol;
        public NET_DVR_TEXTIN_COND TextCond;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public byte[] ChannelNumber;
    }
}
