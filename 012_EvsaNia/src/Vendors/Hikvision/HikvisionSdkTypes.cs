using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    // SDK structures and enums the drivers use that exist nowhere else in the tree, declared
    // from the drivers' own reads and writes: only the members they use, in the order they use
    // them; array lengths are the ones the callers index.

    /// <summary>Fisheye dewarp parameters of one player sub-port.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FISHEYEPARAM
    {
        /// <summary>Which of the parameters below an update applies (the callers use 4, 8, 10).</summary>
        public uint nUpDateType;
        /// <summary>Mount in the bits above 8 (0x100, 0x200, 0x300), correction in the low byte.</summary>
        public uint nPlaceAndCorrect;
        public PTZPARAM stPTZParam;
        public float fZoom;
        public float fWideScanOffset;
    }

    /// <summary>Disk entry of the device work state.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct DiagnosticsDiskState
    {
        public uint Volume;
        public uint FreeSpace;
        /// <summary>0 and 1 are healthy, anything higher is a disk error.</summary>
        public uint State;
    }

    /// <summary>Channel entry of the V30 work state (same fields as DiagnosticsChannelState).</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct DiagnosticsChannelState_V30
    {
        public byte IfRecording;
        /// <summary>1 means the channel has no video signal (SignalStatus.SignalNotConnected).</summary>
        public byte SignalStatus;
        public byte HardwareStatus;
        /// <summary>Above 0 when the channel has more links than allowed.</summary>
        public byte ExceedMaxLink;
        public uint BitRate;
        public uint LinkNumber;
        /// <summary>The channel's number on the device (one-based; digital channels from their own base).</summary>
        public int ChannelNo;
    }

    /// <summary>The work state fields the diagnostics read, whichever SDK version filled them.</summary>
    public interface INET_DVR_WORKSTATE
    {
        uint DeviceStatus { get; }
        DiagnosticsDiskState[] WorkDiskStates { get; }
        DiagnosticsChannelState_V30[] WorkChannelStates { get; }
        int[] AlarmInStatic { get; }
    }

    /// <summary>Device work state as read by HikvisionInterop.ReadStruct.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct DiagnosticsWorkState_V30 : INET_DVR_WORKSTATE
    {
        public uint DeviceStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_DISKNUM_V30)]
        public DiagnosticsDiskState[] WorkDiskStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_CHANNUM_V30)]
        public DiagnosticsChannelState_V30[] WorkChannelStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_ALARMIN_V30)]
        public int[] AlarmInStatic;

        uint INET_DVR_WORKSTATE.DeviceStatus { get { return DeviceStatus; } }
        DiagnosticsDiskState[] INET_DVR_WORKSTATE.WorkDiskStates { get { return WorkDiskStates; } }
        DiagnosticsChannelState_V30[] INET_DVR_WORKSTATE.WorkChannelStates { get { return WorkChannelStates; } }
        int[] INET_DVR_WORKSTATE.AlarmInStatic { get { return AlarmInStatic; } }
    }

    /// <summary>Channel signal state as the work state reports it.</summary>
    public enum SignalStatus : uint
    {
        SignalConnected = 0,
        SignalNotConnected = 1
    }

    /// <summary>Overall device state of the work state; only its number is shown.</summary>
    public enum DeviceStatus : uint
    {
    }

    /// <summary>One record of the device log (NET_DVR_FindNextLog_V30).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_LOG_V30
    {
        public DvrTime LogTime;
        public uint MajorType;
        public uint MinorType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_NAMELEN)]
        public byte[] PanelUser;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.MAX_NAMELEN)]
        public byte[] NetUser;
        public NET_DVR_IPADDR RemoteHostAddress;
        public uint Channel;
        public uint InfoLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = HikvisionInterop.LOG_INFO_LEN)]
        public char[] Info;
    }

    /// <summary>Time stamp of a decoded frame.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct STD_SYSTEMTIME
    {
        public uint Year;
        public uint Month;
        public uint Day;
        public uint Hour;
        public uint Minute;
        public uint Second;
        public uint Milliseconds;
    }

    /// <summary>Record end time of a recording host entry; nothing reads its content.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_DVR_TIME_EX
    {
    }

    /// <summary>Text search condition: the key words of a transparent-text (POS) search.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct TEXT_KALATEL_PROTOCOL
    {
        /// <summary>Length chosen here; no caller shows the SDK's.</summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string TextKeyWords;
    }

    // Members of structures in 00_NET-Structures.cs that no caller reads; declared without content.
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_VCA_ONE_RULE { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct ConnectParamUnion { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_VD_INFO { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_COLOR { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct NET_DVR_MATRIXPARA_V30 { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct HANDLEEXCEPTION_V40 { }
    [Serializable] [StructLayout(LayoutKind.Sequential)] public struct SCHEDULETIME_V40 { }

    /// <summary>Analytics rule kinds of a rule alarm (the cases the alarm handler tells apart).</summary>
    public enum VCA_EVENT_TYPE
    {
        VCA_TRAVERSE_PLANE,
        VCA_ENTER_AREA,
        VCA_EXIT_AREA,
        VCA_INTRUSION,
        VCA_LOITER,
        VCA_LEFT_TAKE,
        VCA_PARKING,
        VCA_RUN,
        VCA_HIGH_DENSITY,
        VCA_LEFT,
        VCA_TAKE
    }

    /// <summary>The rule that raised an analytics alarm.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_VCA_RULE_INFO
    {
        public VCA_EVENT_TYPE EventType;
        public NET_VCA_EVENT_UNION EventParam;
    }

    /// <summary>
    /// Event parameters of a rule: one block of memory read as the structure EventType names.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct NET_VCA_EVENT_UNION
    {
        /// <summary>Large enough for the biggest of the structures read from it.</summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = EventParamSize)]
        public byte[] Data;

        public const int EventParamSize = 64;

        public NET_VCA_TRAVERSE_PLANE TraversePlane { get { return Read<NET_VCA_TRAVERSE_PLANE>(); } }
        public NET_VCA_AREA AreaParam { get { return Read<NET_VCA_AREA>(); } }
        public NET_VCA_INTRUSION IntrusionParam { get { return Read<NET_VCA_INTRUSION>(); } }

        private T Read<T>() where T : struct
        {
            var buffer = Marshal.AllocHGlobal(EventParamSize);
            try
            {
                Marshal.Copy(Data ?? new byte[EventParamSize], 0, buffer, EventParamSize);
                return (T)Marshal.PtrToStructure(buffer, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
