using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK alarm message structures the message callback reads, declared from the drivers' own
    // reads: only the members they use; array lengths are the SDK limits of the device manager's
    // constants (HikvisionInterop).

    /// <summary>Alarm message of older devices (COMM alarm message).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARMINFO
    {
        public int AlarmType;
        public int AlarmInputNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMOUT)]
        public int[] AlarmOutputNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM)]
        public int[] AlarmRelateChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM)]
        public int[] Channel;
    }

    /// <summary>Alarm message of V30 devices: one flag byte per output and channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_ALARMINFO_V30
    {
        public int AlarmType;
        public int AlarmInputNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMOUT_V30)]
        public byte[] AlarmOutputNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public byte[] AlarmRelateChannel;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public byte[] Channel;
    }

    /// <summary>Audio exception alarm (AlarmType 1: sudden change of sound intensity).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_AUDIOEXCEPTION_ALARM
    {
        public uint Size;
        public byte AlarmType;
        public NET_VCA_DEV_INFO DevInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FACE_DETECTION
    {
        public uint Size;
        public NET_VCA_DEV_INFO DevInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_DEFOCUS_ALARM
    {
        public uint Size;
        public NET_VCA_DEV_INFO DevInfo;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_SCENECHANGE_DETECTION_RESULT
    {
        public uint Size;
        public NET_VCA_DEV_INFO DevInfo;
    }

    /// <summary>Fire detection alarm (AlarmSubType 1 smoke, 2 fire and smoke, else fire source).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_FIREDETECTION_ALARM
    {
        public NET_VCA_DEV_INFO DevInfo;
        public byte AlarmSubType;
        public ushort FireMaxTemperature;
    }

    /// <summary>A digital (IP channel) alarm input of the V40 IP alarm input configuration.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMININFO_V40
    {
        public int IpId;
        public int DigitalInput;
    }

    /// <summary>A digital (IP channel) alarm output of the V40 IP alarm output configuration.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_IPALARMOUTINFO_V40
    {
        public int IpId;
        public int AlarmOutChannel;
    }

    /// <summary>Access configuration of an IP camera: its model name.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ACCESS_IPCAM_CFG
    {
        public uint Size;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.MAX_IPCAM_MODEL_LEN)]
        public string IpCameraModelName;
    }

    /// <summary>Upload of an alarm audio file: the local file's path.</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_UPLOAD_PARAM
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = HikvisionInterop.MAX_PATHNAME_LEN)]
        public string AudioFilePath;
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>The device an alarm message came from (the message callback's alarm source).</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct NET_DVR_ALARMER
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 48)]
        public string SerialNumber;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public char[] DeviceIpAddress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public char[] SocketIpAddress;
        /// <summary>1 when the MAC address below is filled in.</summary>
        public byte MacAddressValid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] _macAddress;
        /// <summary>The first IP channel number of the device.</summary>
        public byte StartIPChan;

        /// <summary>The MAC address in the form the drivers store in Device.MacAddress.</summary>
        public string MacAddress
        {
            get { return Utility.FormatMacAddress(_macAddress); }
        }
    }
}

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>Frame mode of a people-counting report: the frame's relative time.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PDC_FRAME
    {
        public int RelativeTime;
    }

    /// <summary>Statistics-time mode of a people-counting report: the span counted.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PDC_STATTIME
    {
        public NET_DVR_TIME tmStart;
        public NET_DVR_TIME tmEnd;
    }

    /// <summary>The mode-dependent part of a people-counting report (a union: Mode 0 the frame time, otherwise the statistics time).</summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct NET_DVR_PDC_STATMODE
    {
        [FieldOffset(0)] public NET_DVR_PDC_FRAME FrameTime;
        [FieldOffset(0)] public NET_DVR_PDC_STATTIME StaticTime;
    }

    /// <summary>People-counting (PDC) alarm: people in and out on a channel.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_PDC_ALARM_INFO
    {
        public uint Size;
        public byte Mode;
        public int Channel;
        public int EnterNum;
        public int LeaveNum;
        public NET_DVR_PDC_STATMODE StatModeParam;
    }
}
