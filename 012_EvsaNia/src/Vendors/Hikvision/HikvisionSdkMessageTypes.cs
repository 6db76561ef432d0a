using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK structures of the login, the alarm messages, the event search and the player's watermark,
    // written from the drivers' uses (fields: those the drivers read or set; sizes chosen where the
    // tree shows none, and followed by the native stand-in stubs/TruVNetSDK).

    /// <summary>The login answer of NET_DVR_Login: serial number and six counts (54 bytes).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DeviceInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
        public byte[] SerialNumber;
        public byte AlarmInputs;
        public byte AlarmOutputs;
        public byte NumberOfDisks;
        public byte DvrType;
        public byte Channels;
        public byte StartChannel;
    }

    /// <summary>An alarm-receiver (OH) message: event code, board, zone, extra text and linked channels.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_OH_RECEIVER_ALARM
    {
        public uint Size;
        /// <summary>An OH_EVENT_TYPE code.</summary>
        public uint AlarmType;
        public int AlarmBoardNum;
        public int AlarmZoneNum;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string AdditionalInfo;
        /// <summary>Linked camera channels; 0 = none.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public int[] VideoChannel;
    }

    /// <summary>An alarm input's data in the V40 alarm header.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARM_SENSOR_IO
    {
        public int AlarmInputNo;
        public int TrigerAlarmOutNum;
        public int TrigerRecordChanNum;
    }

    /// <summary>A channel alarm's data in the V40 alarm header.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARM_CHANNEL
    {
        public int AlarmChanNum;
        /// <summary>Object kind of a motion alarm (GetMotionObjectTypeText).</summary>
        public byte Target;
    }

    /// <summary>The per-kind part of the V40 alarm header (a union: all members start at 0).</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct NET_DVR_ALARM_UNION
    {
        [FieldOffset(0)] public NET_DVR_ALARM_SENSOR_IO AlarmSensorIO;
        [FieldOffset(0)] public NET_DVR_ALARM_CHANNEL AlarmChannel;
        [FieldOffset(0)] public int AlarmHardDiskNumber;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARM_FIXED_HEADER
    {
        /// <summary>An AlarmType code.</summary>
        public int AlarmType;
        public NET_DVR_ALARM_UNION UAlarmInfo;
    }

    /// <summary>The V40 alarm message: fixed header, then a list of ints (channels, disks) at AlarmData.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARMINFO_V40
    {
        public NET_DVR_ALARM_FIXED_HEADER AlarmFixedHeader;
        public IntPtr AlarmData;
    }

    /// <summary>
    /// The per-kind part of an event search condition. The native layout is a union of 300 bytes;
    /// the members copy their structure into (and out of) the one byte block.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_EVENT_UNION
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 300)]
        public byte[] Bytes;

        public NET_DVR_SEARCH_VCA_PARAM SearchVcaParam
        {
            get { return Read<NET_DVR_SEARCH_VCA_PARAM>(); }
            set { Write(value); }
        }

        public NET_DVR_SEARCH_VCA_DETECT VcaDetect
        {
            get { return Read<NET_DVR_SEARCH_VCA_DETECT>(); }
            set { Write(value); }
        }

        public void SetAlarmSearchParam(NET_DVR_SEARCH_ALARM_PARAM value)
        {
            Write(value);
        }

        public void SetTextSearchParam(NET_DVR_SEARCH_TEXTIN_PARAM value)
        {
            Write(value);
        }

        public void SetMotionSearchParam(NET_DVR_SEARCH_MOTION_PARAM value)
        {
            Write(value);
        }

        public void SetOhAlarmSearchParam(Search_OHParam_ByValue value)
        {
            Write(value);
        }

        private T Read<T>()
        {
            IntPtr p = Marshal.AllocHGlobal(Bytes.Length);
            try
            {
                Marshal.Copy(Bytes, 0, p, Bytes.Length);
                return Marshal.PtrToStructure<T>(p);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        private void Write<T>(T value)
        {
            if (Bytes == null)
                Bytes = new byte[300];
            IntPtr p = Marshal.AllocHGlobal(Bytes.Length);
            try
            {
                Marshal.Copy(Bytes, 0, p, Bytes.Length);
                Marshal.StructureToPtr(value, p, false);
                Marshal.Copy(p, Bytes, 0, Bytes.Length);
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }
    }

    /// <summary>Condition of NET_DVR_FindFileByEvent.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_EVENT_PARAM
    {
        public ushort MajorType;
        public ushort MinorType;
        public DvrTime StartTime;
        public DvrTime EndTime;
        public ushort EventValue;
        public NET_DVR_SEARCH_EVENT_UNION UnionSearchEventParam;

        /// <summary>Allocates the union's byte block (all zero).</summary>
        public void InitSearchEventParam()
        {
            UnionSearchEventParam.Bytes = new byte[300];
        }
    }

    /// <summary>The per-kind part of a found event: the recording channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public partial struct NET_DVR_SEARCH_EVENT_RET_UNION
    {
        public int RecordedChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 296)]
        public byte[] Res;
    }

    /// <summary>One result of NET_DVR_FindNextEvent.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SEARCH_EVENT_RET
    {
        public ushort MajorType;
        public ushort MinorType;
        public DvrTime StartTime;
        public DvrTime EndTime;
        /// <summary>One flag byte per channel (1 = the event concerns the channel).</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] Channels;
        public NET_DVR_SEARCH_EVENT_RET_UNION UnionSearchEventRet;
    }

    /// <summary>The watermark's data (WATERMARK_INFO.Watermark) as the player hands it over.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct WATERMARK_METADATA
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 18)]
        public string MacAddress;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public string SerialNumber;
        public int channelNumber;
        public DvrTime _frameTime;

        public DateTime FrameTime
        {
            get { return _frameTime.AsDateTime; }
        }
    }

    /// <summary>Notification (upload/e-mail) configuration of a recorder; read and written whole (commands 126/127).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NotificationConfig : INET_DVR_NOTIFICATIONS
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public byte[] Body;
    }

    /// <summary>The V30 notification configuration (commands 1034/1035).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NotificationConfig_V30 : INET_DVR_NOTIFICATIONS
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public byte[] Body;
    }

    /// <summary>Either notification configuration of the device configuration.</summary>
    public interface INET_DVR_NOTIFICATIONS
    {
    }

    /// <summary>Minor type of an event search that takes every kind. Chosen.</summary>
    public static class searchinfotype
    {
        public const ushort SEARCH_INFO_TYPE_ALL = 0xFFFF;
    }

    /// <summary>How an event search selects events (EventValue). Chosen.</summary>
    public enum searcheventdata
    {
        SEARCH_EVENE_BYVALUE = 1
    }
}
