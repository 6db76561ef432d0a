using System;

namespace EvsaNia.Vendors.Hikvision
{
    // Code numbers of the recorder SDK that the drivers name but that appear nowhere in the tree.
    // The numbers below were chosen here (members: only those the drivers use); the native
    // stand-in stubs/TruVNetSDK answers with the same numbers.

    /// <summary>Message kind handed to the alarm (message) callback. Codes chosen; AlarmMessage_V30 = 0x4000 as the stand-in sends.</summary>
    public enum CommandType
    {
        AlarmMessage = 0x1100,
        AlarmMessage_goVision = 0x1101,
        AlarmMessage_V30 = 0x4000,
        AlarmMessage_V30_goVision = 0x4001,
        AlarmRuleMessage = 0x1102,
        AlarmPdcUploaded = 0x1103,
        AlarmItsPlateMessage = 0x3050,
        AlarmVideoQualityDiagnostics = 0x4003,
        AlarmMessage_V40 = 0x4007,
        AlarmSceneChangeDetectionMessage = 0x4008,
        AlarmOsborneHoffmanReceiver = 0x400A,
        AlarmDeFocus = 0x4010,
        AlarmAudioException = 0x4011,
        AlarmFaceDetection = 0x4014,
        AlarmFireDetection = 0x4017,
        AlarmThermometryDetection = 0x5212,
        AlarmThermometryDifference = 0x5213,
        AlarmUploadFaceSnapMessage = 0x1112,
        AlarmVcaInJsonFormat = 0x4993
    }

    /// <summary>Alarm kind of an alarm message (its AlarmType field). Codes chosen; MotionDetected = 3 as the stand-in sends.</summary>
    public enum AlarmType
    {
        SwitchAlarm = 0,
        HardDriveFull = 1,
        VideoLoss = 2,
        MotionDetected = 3,
        HardDriveNotFormatted = 4,
        HardDriveError = 5,
        TamperingDetected = 6,
        UnexpectedVideoFormatNtscPal = 7,
        IllegalAccess = 8,
        VideoFailure = 9,
        RecordAbnormal = 10,
        IpConflict = 11,
        IpcIpConflict = 12,
        RecordResolutionMismatchOSD = 13,
        WatchdogReboot = 14,
        AbnormalShutdown = 15,
        DisksFull = 16,
        DisksSpaceLow = 17,
        AutoArchiveException = 18,
        TextInAlarm = 19,
        OemEvent = 20
    }

    /// <summary>Event code of an alarm-receiver (OH) message. Codes chosen.</summary>
    public enum OH_EVENT_TYPE
    {
        OH_EVENT_HEARTBEAT = 0,
        OH_EVENT_C = 1,
        OH_EVENT_O = 2,
        OH_EVENT_BA = 3,
        OH_EVENT_EA = 4,
        OH_EVENT_FA = 5,
        OH_EVENT_GA = 6,
        OH_EVENT_HA = 7,
        OH_EVENT_JA = 8,
        OH_EVENT_KA = 9,
        OH_EVENT_MA = 10,
        OH_EVENT_PA = 11,
        OH_EVENT_QA = 12,
        OH_EVENT_TA = 13,
        OH_EVENT_UA = 14,
        OH_EVENT_WA = 15,
        OH_EVENT_ZA = 16
    }

    /// <summary>Main type of a searched smart event. Codes chosen.</summary>
    public enum MAIN_EVENT_TYPE
    {
        EVENT_VCA_BEHAVIOR = 1,
        EVENT_VCA_DETECTION = 5
    }

    /// <summary>Minor type of a behaviour (VCA) event. Codes chosen.</summary>
    public enum VCA_BEHAVIOR_MINOR_TYPE
    {
        EVENT_ENTER_AREA = 2,
        EVENT_EXIT_AREA = 3,
        EVENT_LEFT = 7,
        EVENT_TAKE = 8
    }

    /// <summary>Channel search kinds of the event search (by type). Codes chosen.</summary>
    public enum EventChannelSearchForType
    {
        Alarm = 0,
        Motion = 1,
        Text = 2,
        OhAlarm = 3
    }

    /// <summary>Major type of a device log entry. Codes chosen.</summary>
    public enum LogFileMajorType
    {
        Alarm = 1,
        Abnormal = 2,
        Operation = 3,
        Information = 4
    }

    /// <summary>Minor types of the log entries; no code is named by the drivers, the number is shown.</summary>
    public enum LogFileMinorTypeAbnormal { }

    public enum LogFileMinorTypeAlarm { }

    public enum LogFileMinorTypeInformation { }

    public enum LogFileMinorTypeOperation { }

    /// <summary>Kinds of a compression ability list entry. Codes chosen.</summary>
    public enum AbilityType
    {
        Resolution = 1,
        BitRate = 2,
        FrameRate = 3
    }

    /// <summary>Data kind of the real-time stream callback. Codes chosen.</summary>
    public enum CompressedDataType : uint
    {
        NET_DVR_STREAMDATA = 2,
        NET_DVR_STD_VIDEODATA = 4
    }

    /// <summary>Record resolution of an IP camera as the drivers report it. Codes chosen.</summary>
    public enum StreamResolutionIpCamera
    {
        Unknown = 0,
        QCIF = 1,
        CIF = 2,
        D1 = 3,
        QHD540P = 4,
        Full1080P = 5,
        Ultra2K = 6
    }

    /// <summary>Playback control codes of NET_DVR_PlayBackControl; the shared ones carry the PlaybackCommand values.</summary>
    public enum NetDvrPlayback
    {
        NetDvrPlaySetTime = PlaybackCommand.SetTime,
        /// <summary>Chosen (PlaybackCommand has no code for the transport type).</summary>
        NetDvrPlaySetTransContype = 32
    }

    public enum NetDvrPlaybackControl
    {
        /// <summary>Chosen: backward playback of a local file.</summary>
        NetDvrPlayControlLocBack = 51
    }

    /// <summary>Playback control codes as constants (the calls pass them without a cast, to uint and int parameters).</summary>
    public static class CommandHikSdk
    {
        public const int NetDvrSetSpeed = (int)PlaybackCommand.SetSpeed;
        public const int NetDvrPlaySetTime = (int)PlaybackCommand.SetTime;
        /// <summary>Chosen.</summary>
        public const int NetDvrCompressionStart = 34;
    }

    /// <summary>Play speeds of NetDvrSetSpeed. Chosen.</summary>
    public enum SpeedHikSdk
    {
        Normal = 0
    }

    public enum VodControlCode
    {
        EnumPlayStart = PlaybackCommand.Play
    }

    /// <summary>Value of a found file's lock flag.</summary>
    public enum FileIsLocked
    {
        locked = 1
    }

    /// <summary>Link mode of an IP channel (main stream). Chosen.</summary>
    public enum EnumLinkMode
    {
        LinkModeMainStream = 0
    }

    /// <summary>Configuration command codes named outside DvrCommand. Chosen.</summary>
    public enum CommandConstants : uint
    {
        NET_DVR_SET_VIDEOEFFECT = 1112
    }

    /// <summary>Protocol (maker) code of an IP channel. Chosen.</summary>
    public enum HikvisionProtocolType
    {
        PROTOCOL_HIK = 0
    }

    /// <summary>Maker code of a channel's camera (ManufacturerType); the same code space as the IP channel protocols.</summary>
    public enum HikvisionCameraManufacturer
    {
        /// <summary>The channel has no camera (FindCameraProtocolType found no manufacturer).</summary>
        NoCamera = -1,
        Hikvision = HikvisionProtocolType.PROTOCOL_HIK,
        Galtebex = GarnofenIPCameraManufacturerType.Galtebex,
        Panasonic = GarnofenIPCameraManufacturerType.Panasonic,
        LegendIP = GarnofenIPCameraManufacturerType.LegendIP
    }

    /// <summary>Text (POS / ATM) search: kind and transport of the text. Chosen.</summary>
    public enum HikvisionTextType
    {
        Original = 0
    }

    public enum HikvisionTextProtocol
    {
        TcpIp = 0
    }

    /// <summary>Stream type of a thinned-recording search. Chosen.</summary>
    public enum NetraThinRecordType
    {
        Network = 1
    }
}
