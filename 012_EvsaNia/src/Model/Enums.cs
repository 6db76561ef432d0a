/*
 * Shared enums for device models, makers, connection kinds, driver commands, search and
 * notification kinds, video states, streaming, dewarping, point-of-sale modes, disks and more.
 * Most members take implicit values counted up from 0 in declaration order, so inserting a member
 * mid-list shifts every later number, while appending at the end keeps earlier numbers. Many enums
 * give one value a second name with "Alias = Original"; such aliases compare equal, and ToString
 * on that value returns one of the names without saying which. SearchResultType, PosMode and
 * AnalyticsDisplayRule are [Flags] enums whose members combine with bitwise OR.
 */
using System;

namespace EvsaNia
{
    /// <summary>
    /// The device models. Unknown is another name of UnKnown (both spellings are used).
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// UnKnown is 0, so default(DeviceType) and an unset DeviceType field both read as UnKnown,
        /// and equally as Unknown.
        /// </summary>
        UnKnown,
        /// <summary>
        /// This alias is declared second rather than last. That is harmless only because UnKnown is
        /// 0: the next member counts on from 0, so NotSpecified is 1 and no two names collide by
        /// accident.
        /// </summary>
        Unknown = UnKnown,
        /// <summary>
        /// The values run on from here, e.g. NotSpecified 1, Other 2, Tvr10 3, and so on down the
        /// list.
        /// </summary>
        NotSpecified,
        Other,
        Tvr10,
        Tvr11,
        Tvr11Sas,
        Tvr12,
        Tvr12HD,
        Tvr15HD,
        Tvr16,
        Tvr17,
        Tvr18,
        Tvr30,
        Tvr31,
        Tvr40,
        Tvr41,
        Tvr42,
        Tvr44HD,
        Tvr45HD,
        Tvr46,
        Tvr60,
        TvrH,
        Dvsrxu,
        Dvse,
        DvmreCsCd,
        DvmreCt,
        DvmreEzt,
        Dsr,
        Dm7,
        Vr8,
        StoreSafe,
        SymSafe,
        SymDec1,
        SymDec4,
        SymDec16,
        Mv3Caddy,
        MV3004,
        MV3004Caddy,
        MV3008,
        MV3008Caddy,
        goVision,
        goVision2,
        VeDvr,
        TvRecorder,
        TvIsApi,
        Garnofen10,
        Garnofen11,
        Garnofen12,
        Garnofen20,
        Garnofen21,
        Garnofen22,
        Garnofen23,
        Garnofen40,
        Garnofen50,
        Garnofen70,
        Garnofen71,
        EncoderHikvision,
        TvCamera,
        TvPanoramicCamera,
        TvMutiViewCamera,
        TvThermalCamera,
        TvDecoder,
        TvDecoder13,
        IPSpeakerZenitel,
        // Named by the client and server.
        AvDecaPentaTech,
        /// <summary>
        /// The members from here on keep counting from the members above them, so their numbers
        /// depend on every earlier line of the enum.
        /// </summary>
        AvHD06500,
        AvHD1604,
        AvHD3208,
        AvHD408,
        AvHD816,
        AvHD9321,
        AvHD9641,
        AvHDNvr128,
        AvHDNvr32,
        AvHDNvr64,
        AvHDVfd1602,
        AvOpsHdDecoder,
        AvOpsHdEncoder,
        AvOpsHdVideowallController,
        AvQuad,
        AvQuad2X,
        Camera,
        Decoder,
        DecoderCloud,
        DvrRecorder,
        Gsoc,
        HybridRecorder,
        IpOpsNvrHd,
        IpOpsNvrHd1,
        IpTcHdNvr,
        IpTcHdNvrV2,
        Mmr32,
        NVR,
        NVR30,
        NVR30V2,
        NVR31,
        NVR31V2,
        NvrRecorder,
        OpsIPTDN,
        OpsIpDome,
        OpsIpFe,
        OpsIpIntelli,
        SoloIpDevice,
        SoloOps,
        SoloOps1x,
        SoloOpsDi409,
        SoloOpsDi416,
        SoloOpsV2,
        SwannLocal,
        TVR,
        // Named by the client and server.
        Array,
        ArrayController,
        ArrayExpansion,
        AutonomousCamera,
        Axis,
        CameraPtz,
        CardReader,
        CommuncationsDecoder,
        CommuncationsDecoderChannelCard,
        DVR,
        DVR_NVR,
        DVS,
        DecoderType,
        Dvr,
        ES_DECODER,
        ES_DECODER_ML,
        Encoder,
        EnderDecoder,
        Entavi,
        FosAnalog,
        GenericAccessControl,
        GenericCamera,
        GenericDvr,
        GenericDvrPlugin,
        GenericIntrusion,
        GenericOnvif,
        HikDvr,
        HikDvrMux,
        HikVisionDvs,
        HikVisionNvr,
        HmaDVR,
        Hybrid,
        Intrusion,
        IpCamera,
        IpRecorder,
        Isapi,
        IvmSystem,
        LPR,
        LicensePlate,
        MPEG4,
        MultiSensorCamera,
        MultiView,
        MuxServer,
        NetDvr,
        NetDvrH264,
        NetworkDecoder,
        NetworkDecoderGroup,
        NetworkSwitch,
        NigeriaNvr,
        None,
        NotSupported,
        Null,
        Nvr,
        OscGcsv2,
        OscGen3,
        Panasonic,
        PanasonicFace,
        Panoramic,
        PcDvr,
        PelcoDVerHvDecoder,
        PelcoDVerMatrix,
        RS212101D,
        RS212101DTX4D,
        Recorder,
        Sarix,
        SarixSe,
        Siemens,
        Speaker,
        SymmetriCamNavHD,
        SymmetriCamNavPanorama,
        SymmetriCamNavVision,
        SymmetriKeySafe,
        Thermal,
        Tru7KRecorder,
        TruChinaKioskIntercom,
        TruChinaManualIntercom,
        UniversalSpeaker,
        VR1000,
        VS48,
        VideoEncoder,
        VideoEncoderAritech,
        // Serial-port devices a network switch port can carry (CoordinatorNavigator adds them from the port).
        Acp1v2k4rs485,
        /// <summary>
        /// This is the last member, so a member appended after it takes the next number and leaves
        /// every existing value unchanged.
        /// </summary>
        Acp1v1k2rs232
    }

    /// <summary>
    /// Camera and device makers; the order of the client's enum of the same name, with Fenvabex and Internal appended.
    /// </summary>
    public enum EquipmentManufacturer
    {
        /// <summary>
        /// The explicit 0 makes the counting plain: Acti is 1, Hikvision 9, Zenitel 27, Fenvabex 28
        /// and Internal 29. Appending Fenvabex and Internal after Zenitel keeps every earlier value
        /// in step with the client's enum of the same order.
        /// </summary>
        Unknown = 0,
        Acti,
        ArecontVision,
        Axis,
        Baxall,
        Bosch,
        Dynacolor,
        Dordalia,
        Ge,
        Hikvision,
        Ifs,
        Infinova,
        Aritech,
        IqInvision,
        Jvc,
        Lenel,
        Lumenera,
        Mobotix,
        Onvif,
        Panasonic,
        Planet,
        Psia,
        Samsung,
        Sony,
        Toshiba,
        UltraSync,
        Vivotek,
        Zenitel,
        Fenvabex,
        Internal
    }

    /// <summary>
    /// The kind of connection a driver holds to a device.
    /// </summary>
    public enum ConnectionType
    {
        /// <summary>
        /// All is 0 and therefore the default of an unset ConnectionType.
        /// </summary>
        All,
        CommandAndControl,
        Live,
        Playback,
        // Named by the client and server.
        Configuration,
        Streaming,
        /// <summary>
        /// The alias is placed last, so no implicit member follows it and counts on from its value
        /// 1, which would duplicate Live.
        /// </summary>
        CommandControl = CommandAndControl
    }

    /// <summary>
    /// Commands a driver reports as completed or failed.
    /// </summary>
    public enum Command
    {
        /// <summary>
        /// Reboot is 0, so default(Command) reads as Reboot.
        /// </summary>
        Reboot,
        NotificationsStart,
        NotificationsStop,
        LiveShow,
        LivePause,
        LiveResume,
        LiveDigitalZoom,
        ChangeBandwidthMode,
        PlaybackPlay,
        PlaybackPause,
        PlaybackResume,
        PlaybackSeek,
        PlaybackFastForward,
        PlaybackRewind,
        PlaybackFrameNext,
        PlaybackFramePrevious,
        PlaybackDigitalZoom,
        VideoClose,
        ExportVideo,
        ExportStart,
        ExportStop,
        ExportSnapshot,
        ExportSnapshots,
        ExportCsv,
        LocalRecordingStart,
        LocalRecordingStop,
        // Named by the client and server.
        StartSpeakDirect,
        /// <summary>
        /// ExportVideo is 18 and ExportStop is 20, so VideoExport is 18 and VideoExportAbort is 20.
        /// They are declared after StartSpeakDirect (26) so that they reset no counting.
        /// </summary>
        VideoExport = ExportVideo,
        VideoExportAbort = ExportStop
    }

    /// <summary>
    /// Unknown is 0, the default when no codec is set.
    /// </summary>
    public enum VideoCodec
    {
        Unknown,
        Mjpeg,
        Mpeg4,
        H264
    }

    /// <summary>
    /// What a recording found by a search holds; one result can carry several flags.
    /// </summary>
    [Flags]
    public enum SearchResultType
    {
        /// <summary>
        /// NormalVideo is 0, meaning no flag is set, so HasFlag(NormalVideo) is true for every
        /// value and only an equality test finds plain video. Every other member is a distinct
        /// power of two; for example Motion | Alarms is 3, and Motion | Vca | Other is 4225.
        /// </summary>
        NormalVideo = 0,
        Motion = 1,
        Alarms = 2,
        VideoLoss = 4,
        Event = 8,
        Text = 16,
        Protected = 32,
        Locked = 64,
        Vca = 128,
        SmartSearch = 256,
        GpsSearch = 512,
        LicensePlateSearch = 1024,
        IntrusionAlarms = 2048,
        Other = 4096
    }

    /// <summary>
    /// What a search asks the recorder for.
    /// </summary>
    public enum SearchRequestType
    {
        /// <summary>
        /// This is not a flags enum: AlarmAndMotion and AlarmOrMotion are values of their own (4
        /// and 5), not combinations of Alarms (3) and Motion (2).
        /// </summary>
        All,
        Regular,
        Motion,
        Alarms,
        AlarmAndMotion,
        AlarmOrMotion,
        VideoLoss,
        Event,
        Text,
        CommandTrigger,
        ManuallyRecord,
        Protected,
        Vca,
        SmartSearch,
        GpsSearch,
        LicensePlate,
        IntrusionAlarm,
        PeopleDensity,
        Other,
        Video,
        // Named by the client and server.
        CameraAnalysis,
        Entering,
        GeneralCrashForMotionDetection
    }

    /// <summary>
    /// What a device notification reports. The Vca* types lie between VcaStart and VcaEnd, so a range check finds them.
    /// </summary>
    public enum NotificationType
    {
        /// <summary>
        /// Other is 0, so an unset notification type reads as Other.
        /// </summary>
        Other,
        Spam,
        Heartbeat,
        Motion,
        Alarm,
        AlarmCleared,
        VideoLoss,
        TextInAlarm,
        RecordingStarted,
        RecordingStopped,
        RecordAbnormal,
        DiskFull,
        DiskFailed,
        DiskNotFormatted,
        DiskSpaceLow,
        FanFailed,
        AbnormalShutdown,
        AbnormalTemperature,
        SystemVoltage,
        SystemClockNotSet,
        DevicePoweredUp,
        WatchdogReboot,
        NetworkDisconnected,
        NetworkFailure,
        IpConflicted,
        IllegalAccess,
        AuthenticationLockUp,
        CertificateException,
        DecoderSignalException,
        DiagnosticsPollingFailed,
        MismatchPalNtsc,
        LensCovered,
        VideoFailure,
        VideoQualityDiagnostics,
        VibrationDetection,
        ObjectCounting,
        LicensePlateAlarm,
        LicensePlateAlarmBlack,
        LicensePlateAlarmWhite,
        LicensePlateAlarmOther,
        OhIntrusionAlarm,
        OhIntrusionArmingAlarm,
        OhIntrusionDisarmingAlarm,
        OhIntrusionBurglaryAlarm,
        OhIntrusionEmergencyAlarm,
        OhIntrusionExitAlarm,
        OhIntrusionFireAlarm,
        OhIntrusionGasAlarm,
        OhIntrusionGeneralAlarm,
        OhIntrusionHighTemperatureAlarm,
        OhIntrusionLowTemperatureAlarm,
        OhIntrusionHoldupAlarm,
        OhIntrusionMedicalAlarm,
        OhIntrusionPanicAlarm,
        OhIntrusionTamperAlarm,
        OhIntrusionUserCodeTamperAlarm,
        OhIntrusionWaterAlarm,
        CameraVideoLoss,
        CameraVideoLossCleared,
        CameraErrorInProgram,
        DomeCameraCloseCode,
        PanelOnline,
        PanelOffline,
        PanelTampered,
        PanelUnTampered,
        DoorOpen,
        DoorForced,
        DoorHeldOpen,
        DoorIllegalOpen,
        DoorRestored,
        AccessRequest,
        LockChange,
        RoleChange,
        // Named by the client and server.
        AccessControlDecoderRelay2SwitchOnOff,
        /// <summary>
        /// The members from here keep implicit values, so adding one in this block renumbers
        /// everything below it, the VcaStart and VcaEnd bounds included.
        /// </summary>
        AccessControlDecoderRelay3SwitchOnOff,
        AccessControlDoorAccessAccessLocked,
        AccessControlDoorAccessAllowedByInput,
        AccessControlDoorAccessDenied,
        AccessControlDoorAccessDeniedTimedLockout,
        AccessControlDoorAccessGranted,
        AccessControlDoorAccessGrantedTimedAccess,
        AccessControlDoorAccessGrantedTimedOpen,
        AccessControlDoorAccessUnlocked,
        AccessControlDoorClosed,
        AccessControlDoorForcedOpen,
        AccessControlDoorHeldOpen,
        AccessControlDoorHeldOpenRelock,
        AccessControlRelease,
        AccessDenied,
        AccessGranted,
        AccessProfile,
        AlarmFinish,
        AlarmInputActivated,
        AlarmInputDeactivated,
        AlarmInputTriggerEnd,
        AlarmInputTriggerStart,
        AntiPassBack,
        AntiTailgating,
        AudioException,
        AudioLoss,
        AuthenticationFailed,
        BadSchedule,
        BatteryLow,
        BatteryMissing,
        BoardCommunicationLost,
        Bus,
        CameraClick,
        CardAuthenticationFailed,
        CredentialError,
        CustomEvent,
        CustomNotificationPlugin,
        CustomNotificationPluginsType1,
        CustomNotificationPluginsType2,
        CustomNotificationPluginsType3,
        DataUpdated,
        DefocusDetection,
        DeviceOff,
        DeviceOffline,
        DeviceOn,
        DeviceOnline,
        DigitalInput1SwitchOnOff,
        DiskError,
        Event,
        EventMonitor,
        FaceDetection,
        FirmwareChanged,
        ForcedOpen,
        HardDiskError,
        HardDiskNormal,
        IdsAlarm,
        IntrusionArea,
        IntrusionAreaAlarm,
        IntrusionAreaAlarmStop,
        IntrusionAreaTrouble,
        IntrusionDetection,
        IntrusionPanelAreaArmOn,
        IntrusionPanelAreaArmStay,
        IntrusionPanelAreaReady,
        IntrusionPanelSensorState,
        IntrusionPanelStarted,
        IntrusionPanelStopped,
        IntrusionPanelSystemStatus,
        IntrusionSensorTrouble,
        IntrusionSiren,
        Lan1Disconnected,
        LicensePlateBlacklist,
        LicensePlateDetection,
        LicensePlateRecognition,
        LicensePlateUnlisted,
        LicensePlateWhitelist,
        LineCounting,
        LineCrossing,
        Link,
        Locked,
        LogicalEvent,
        LoiteringDetection,
        Mixed,
        MotionAlarmCustom,
        MotionAlarmStart,
        MotionDetected,
        MotionEnd,
        MotionFinish,
        MotionStart,
        MotionStopped,
        MotorActivated,
        MotorDeactivated,
        NewLicensePlateRecognition,
        ObjectCount,
        ObjectCountChange,
        ObjectCountEnter,
        ObjectCountLeave,
        ObjectCountMaxReached,
        ObjectCountWarning,
        ObjectRemoval,
        OpenTooLong,
        OutputOverload,
        ParkingManagement,
        PeopleCountThresholdReached,
        PeopleCountWarningThresholdCrossed,
        PeopleCounting,
        PlateRecognized,
        ReaderTampered,
        ReadyToInstall,
        RegionEntrance,
        RegionExiting,
        SceneChange,
        SiteServerConnected,
        SiteServerConnecting,
        SiteServerDisconnected,
        SiteServerInvalidUser,
        SiteServerLost,
        SiteServerLostRestoral,
        SiteServerStarted,
        SiteServerStopped,
        SiteServerTimeout,
        SiteServerTimeoutRestoral,
        Tamper,
        TamperingDetectionReport,
        ThermalCrossingLine,
        ThermalFire,
        ThermalRegion,
        ThermalTemperature,
        Trigger,
        Truck,
        UnattendedBaggage,
        UnknownCredential,
        Unlocked,
        Van,
        VcdObjectMoved,
        VideoException,
        VideoLossEnd,
        VideoLossStart,
        VideoRestored,
        VideoServerConnected,
        VideoServerDisconnected,
        VideoServerStarted,
        VideoServerStopped,
        VideoServerTimeout,
        VideoSignalLoss,
        VideoSignalNormal,
        VideoTamper,
        VideoTamperRestored,
        VideolossEnd,
        VideolossStart,
        VisitorPassBack,
        /// <summary>
        /// Vca lies just before VcaStart, so a check on the VcaStart to VcaEnd range leaves it out.
        /// </summary>
        Vca,
        /// <summary>
        /// VcaStart is a lower bound, not a notification of its own. Any member inserted between it
        /// and VcaEnd falls inside the Vca range.
        /// </summary>
        VcaStart,
        VcaAudioException,
        VcaCrossLine,
        VcaDefocusDetection,
        VcaFaceCapture,
        VcaFaceDetection,
        VcaFastMoving,
        VcaIntrusion,
        VcaLeftTake,
        VcaLoiter,
        VcaObjectRemoval,
        VcaParking,
        VcaPdPeopleException,
        VcaPdTimeException,
        VcaPeopleDensityDetection,
        VcaPeopleGathering,
        VcaPersonQueueRealTime,
        VcaRegionEnter,
        VcaRegionExit,
        VcaSceneChange,
        VcaUnattendedBaggage,
        VcaAlarm,
        VcaAutomatedEvent,
        VcaDetectionStart,
        VcaEdPedestrianNotifier,
        VcaEdRegionEntrance,
        VcaLineDetection,
        VcaLineDetectionExtendedOverlap,
        VcaRegionDetection,
        VcaRoadIncident,
        VcaRoadIncidentEx,
        VcaSite,
        VcaStandingPerson,
        VcaUnattendedBag,
        /// <summary>
        /// VcaEnd is the upper bound and the last member. A member appended after it lies outside
        /// the Vca range; a Vca type added later must be inserted before this line.
        /// </summary>
        VcaEnd
    }

    /// <summary>
    /// None is 0, the default of a new video's state.
    /// </summary>
    public enum VideoState
    {
        None,
        NotOpen,
        Closed,
        Disposed,
        NoSignal,
        Live,
        LivePaused,
        PlaybackPlaying,
        PlaybackPaused,
        PlaybackFastForwarding,
        PlaybackRewinding,
        PlaybackFrameNext,
        PlaybackFramePrevious,
        PlaybackEnded,
        RecordingLocally,
        // Named by the client and server.
        Cancelling,
        Closing,
        Error,
        Idle,
        Load,
        Loading,
        ModifyPlaybackStream,
        NoPlay,
        Playback,
        PlaybackExporting,
        PlaybackReplay,
        Stop,
        Stopped,
        Streaming,
        Unknown,
        // Named by the Garnofen40 driver (as VideoInputState.Failed).
        Failed,
        /// <summary>
        /// The aliases are listed after Failed, the last implicit member, so they reset no
        /// counting. Each alias equals its target, e.g. LivePlay == Live.
        /// </summary>
        LivePause = LivePaused,
        LivePlay = Live,
        LocalFileRecord = RecordingLocally,
        LocalRecording = RecordingLocally,
        PlaybackFastForward = PlaybackFastForwarding,
        PlaybackFrameForward = PlaybackFrameNext,
        PlaybackFrameReverse = PlaybackFramePrevious,
        PlaybackPause = PlaybackPaused,
        PlaybackPlay = PlaybackPlaying,
        PlaybackRewind = PlaybackRewinding,
        RecordingLocal = RecordingLocally,
        /// <summary>
        /// VideoError and Error are the same value, so a switch cannot hold case labels for both.
        /// </summary>
        VideoError = Error
    }

    /// <summary>
    /// None is 0 and All is 1; the alarm kinds follow from 2.
    /// </summary>
    public enum VcaAlarmType
    {
        None,
        All,
        AudioException,
        CrossLine,
        DefocusDetection,
        FaceDetection,
        FastMoving,
        Intrusion,
        Loiter,
        ObjectRemoval,
        Parking,
        PeopleGathering,
        RegionEntrance,
        RegionExit,
        SceneChange,
        UnattendedBaggage
    }

    /// <summary>
    /// None is 0, the default protocol.
    /// </summary>
    public enum VideoStreamingProtocol
    {
        None,
        Tcp,
        TcpIFrame,
        Udp,
        Rtp,
        Rtsp,
        Http,
        Multicast,
        ReverseTcp,
        ReverseTcpIframe,
        EmbeddedWebServer,
        WaveletWaveJet,
        // Named by the client and server.
        All,
        AxisImage,
        HTTPS,
        Mjpeg,
        RtspOverHttp,
        Unknown,
        /// <summary>
        /// HTTP equals Http, but HTTPS is a separate value of its own and not an alias.
        /// </summary>
        HTTP = Http
    }

    /// <summary>
    /// The marker a video player shows over its picture.
    /// </summary>
    public enum VideoIndicator
    {
        /// <summary>
        /// None is 0, so a video with no marker has the default value.
        /// </summary>
        None,
        Motion,
        Alarms,
        VideoLoss,
        Event,
        // Named by the client and server.
        Recording,
        Tamper,
        /// <summary>
        /// Alarm and Alarms are one value (2).
        /// </summary>
        Alarm = Alarms
    }

    /// <summary>
    /// Ceiling is 0, so default(DewarpMountType) is Ceiling and not None. None is 3, Setting 4, and
    /// Table is an alias of Desktop (2).
    /// </summary>
    public enum DewarpMountType
    {
        Ceiling,
        Wall,
        Desktop,
        // Named by the client and server.
        None,
        Setting,
        Table = Desktop
    }

    public enum DewarpDisplayType
    {
        /// <summary>
        /// Ptz is 0 and is the default. None does not come first: it is 25, after the first 20
        /// Dewarp-style members and CirclePanomorph through FisheyeDoublePanoramic360.
        /// </summary>
        Ptz,
        Panoramic180,
        Panoramic360,
        Dewarp_Fisheye,
        Dewarp_Panorama,
        Dewarp_Panorama180,
        Dewarp_Panorama360,
        Dewarp_360Panorama,
        Dewarp_Sphere,
        Dewarp_2Ptz,
        Dewarp_4Ptz,
        Dewarp_360PanoramaPtz,
        Dewarp_360Panorama3Ptz,
        Dewarp_360Panorama6Ptz,
        Dewarp_360Panorama8Ptz,
        Dewarp_Fisheye3Ptz,
        Dewarp_Fisheye6Ptz,
        Dewarp_Fisheye8Ptz,
        Dewarp_Panorama3Ptz,
        Dewarp_Panorama8Ptz,
        // Named by the client and server.
        CirclePanomorph,
        CornerPtz3Plus1,
        CornerPtz8Plus1,
        Dome,
        FisheyeDoublePanoramic360,
        None,
        Overhead180,
        Overhead360,
        Panorama180,
        Panorama360,
        Panorama360PTZ1,
        Panorama360PTZ3,
        Panorama360PTZ6,
        Panorama360PTZ8,
        QuadPanoramaInChannel3S,
        QuadPanoramaInPtz1,
        QuadPanoramaInPtz1_360s,
        QuadPanoramaInPtz3_360s,
        QuadPanoramaInPtz6_360s,
        QuadPanoramaInPtz8_360s,
        QuadPanoramaInQuad180,
        QuadPanoramaInQuad360s,
        QuadPanoramaInQuadPtz,
        SinglePanorama,
        TriplePanoramaInPtz3S,
        VirtualPtz
    }

    /// <summary>
    /// Where point-of-sale text comes from; a device can support both bands.
    /// </summary>
    [Flags]
    public enum PosMode
    {
        /// <summary>
        /// The values are bit flags: InBand | OutOfBand is 3, a device that supports both bands.
        /// Disabled and Off are both None (0), so HasFlag on any of them is always true.
        /// </summary>
        None = 0,
        Disabled = None,
        InBand = 1,
        OutOfBand = 2,
        // Named by the client and server.
        Legacy = 4,
        Off = None,
        PriceMode = 8
    }

    public enum ObjectCountingType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly
    }

    /// <summary>
    /// Which analytics overlays a video shows.
    /// </summary>
    [Flags]
    public enum AnalyticsDisplayRule
    {
        /// <summary>
        /// All is Motion | Vca | Thermal, which is 7; AllSupportRule is the same value.
        /// </summary>
        None = 0,
        Motion = 1,
        Vca = 2,
        Thermal = 4,
        All = Motion | Vca | Thermal,
        // Named by the client and server.
        AllSupportRule = All,
        MotionDetection = Motion,
        MotionRule = Motion,
        ThermalOSD = Thermal,
        VCARule = Vca,
        VisualContentAnalysis = Vca
    }

    public enum AlarmTriggerType
    {
        /// <summary>
        /// ToString and Enum.Parse use these lowercase names exactly as written. greater is 0.
        /// </summary>
        greater,
        less,
        equal,
        unequal,
        range,
        outOfRange
    }

    /// <summary>
    /// Event codes an OH intrusion receiver can be searched for.
    /// </summary>
    public enum OhAlarmSearchType
    {
        /// <summary>
        /// None is 0 and All is 1. The intrusion codes follow from 2 in the listed order, so
        /// inserting one renumbers the rest.
        /// </summary>
        None,
        All,
        Arming,
        Disarming,
        Heartbeat,
        Intrusion_BA,
        Intrusion_EA,
        Intrusion_FA,
        Intrusion_GA,
        Intrusion_HA,
        Intrusion_JA,
        Intrusion_KA,
        Intrusion_MA,
        Intrusion_PA,
        Intrusion_QA,
        Intrusion_TA,
        Intrusion_UA,
        Intrusion_WA,
        Intrusion_ZA
    }

    public enum RecordingStatus
    {
        /// <summary>
        /// NotRecording is 0, so a status that was never set reads as not recording.
        /// </summary>
        NotRecording,
        Recording,
        DiskFull,
        // Named by the client and server.
        Archiving
    }

    /// <summary>
    /// How a device address is written. Ip is another name of IPv4.
    /// </summary>
    public enum AddressType
    {
        /// <summary>
        /// IPv4 is 0 and is therefore the default. Ip is the same value.
        /// </summary>
        IPv4,
        IPv6,
        Ddns,
        Ip = IPv4
    }

    /// <summary>
    /// UltraSync certificate actions.
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// Enroll is 0, the default action.
        /// </summary>
        Enroll,
        Renew,
        Update,
        Verify,
        Cert,
        Post
    }

    /// <summary>
    /// The output a decoder window is shown on.
    /// </summary>
    public enum SceneViewWindowMode
    {
        /// <summary>
        /// Unknown is 0; the outputs follow from 1.
        /// </summary>
        Unknown,
        Standard,
        Auto,
        Vga,
        Hdmi,
        Bnc
    }

    public enum StreamType
    {
        /// <summary>
        /// None is 0, Primary 1, Alternate 2, Third 3 and Fifth 4. No member lies between Third and
        /// Fifth, so Fifth's number is not its name. Main and Sub are Primary and Alternate.
        /// </summary>
        None,
        Primary,
        Alternate,
        Third,
        Fifth,
        Transcode,
        RTPUnicast,
        Main = Primary,
        Sub = Alternate
    }

    public enum ExportVideoMode
    {
        /// <summary>
        /// AllCameras is 0, the default mode.
        /// </summary>
        AllCameras,
        MultipleCameras
    }

    public enum ConnectionStatus
    {
        /// <summary>
        /// Offline is 0, so an unset status reads as Offline. Failure is 2 and Success 3.
        /// </summary>
        Offline,
        Online,
        // Named by the client and server.
        Failure,
        Success
    }

    /// <summary>
    /// Snapshot size; the value is handed to the device SDK as its picture size code.
    /// </summary>
    public enum ImageSize
    {
        /// <summary>
        /// FullSize is the only member and its value is 0, so 0 is the size code a snapshot passes
        /// on.
        /// </summary>
        FullSize
    }

    /// <summary>
    /// With no named members, default(SearchResultPriority) is 0 and its ToString gives "0"; every
    /// other value must come from a cast.
    /// </summary>
    public enum SearchResultPriority
    {

    }

    public enum DiskStatus
    {
        /// <summary>
        /// Unknown is 0, and Error, declared last, is 14.
        /// </summary>
        Unknown,
        Normal,
        Functional,
        Abnormal,
        Degrade,
        Failed,
        Foreign,
        FormatRequired,
        Formatting,
        Missing,
        Offline,
        PartiallyOptimal,
        Sleeping,
        SleepingError,
        /// <summary>The device reports a disk fault it does not name (the Hikvision family: state above 1).</summary>
        Error
    }

    /// <summary>
    /// The analog video standard. NTSC and PAL are other spellings of Ntsc and Pal.
    /// </summary>
    public enum VideoStandard
    {
        /// <summary>
        /// Ntsc is 0 and Pal is 1. NTSC and PAL equal them, so parsing either spelling gives the
        /// same value.
        /// </summary>
        Ntsc,
        Pal,
        NTSC = Ntsc,
        PAL = Pal
    }
}
