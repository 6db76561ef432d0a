/*
 * Permission codes, each given an explicit integer so stored or sent values stay fixed wherever a
 * member sits in the source. Codes 1 to 46 are grouped by area, most areas pairing a Manage code
 * with an Operate or View code. Codes 47 to 254 follow in ordinal name order. Each code is one
 * consecutive integer from 0 to 254 rather than a separate bit.
 */
using System;



namespace FenvoBex.TruNav.Common
{
    [Flags]
    public enum PermissionCodeEnum
    {
        /// <summary>
        /// Zero carries no permission and is the value of any unset field of this type.
        /// </summary>
        None = 0,

        ConfigureServer = 1,
        ManagerUsersPermissions = 2,

        /// <summary>
        /// Folder and device management are distinct values, 3 and 4, and nothing in this enum
        /// makes one imply the other.
        /// </summary>
        ManageDeviceFolders = 3,
        ManageDevices = 4,

        ViewDeviceDiagnostics = 5,

        ViewNotifications = 6,
        AcknowledgeNotifications = 7,

        /// <summary>
        /// WatchVideoHBW (9) and WatchPlaybackVideoHBW (17) are separate members from
        /// WatchLiveVideo (12) and WatchPlaybackVideo (8).
        /// </summary>
        WatchPlaybackVideo = 8,
        WatchVideoHBW = 9,

        ExportVideo = 10,

        ViewDiskAnalysis = 11,

        WatchLiveVideo = 12,
        PanTiltZoom = 13,
        TriggerOutputs = 14,

        /// <summary>
        /// Map codes form a view/manage pair, 15 and 16, and website codes repeat the pattern at 18
        /// and 19.
        /// </summary>
        ViewMaps = 15,
        ManageMaps = 16,

        WatchPlaybackVideoHBW = 17,

        ViewWebsite = 18,     
        ManageWebsite = 19,

        ConfigureClient = 20,

        ManageAccessControlPanel = 21,         // Can manage SM instances
        OperateAccessControlPanel = 22,      // Can operate SM Controllers

        /// <summary>
        /// The access, intrusion, network switch, decoder, people counting, speaker and parking
        /// zone areas each have a Manage code, and most also an Operate code, spread from 21 to 45.
        /// </summary>
        ManageAccessNotifications = 23,
        ManageIntrusionPanel = 24,

        OperateIntrusionPanel = 25,
        ManageIntrusionNotifications = 26,

        ManageNetworkSwitch = 27,

        OperateNetworkSwitch = 28,

        /// <summary>
        /// Intrusion alarm areas have their own operate (29), manage (31) and view (32) codes,
        /// apart from the intrusion panel codes 24, 25 and 30.
        /// </summary>
        OperateIntrusionAlarmArea = 29,

        ViewIntrusionPanel = 30,

        ManageIntrusionAlarmArea = 31,

        ViewIntrusionAlarmArea = 32,   // Required for actual alarm area state (arm state)


        ManageDecoder = 33,

        OperateDecoder = 34,

        ManagePeopleCounting = 35,

        OperatePeopleCounting = 36,

        AccessAudio = 37,

        /// <summary>
        /// ManageANPR is 38, the last code before the Level2 pair that takes 39 and 40.
        /// </summary>
        ManageANPR = 38,

        // Level2 Auth Required permission
        Level2AuthRequired = 39,

        // Level2 Auth Provider permission
        Level2AuthProvider = 40,

        // Playback By Time Permission
        PlaybackByTime = 41,

        // Speaker Permissions:
        ManageSpeaker = 42,

        OperateSpeaker = 43,

        // ParkingZone Permissions
        ManageParkingZone = 44,

        OperateParkingZone = 45,

        // device password view permission
        ShowDevicePassword = 46,

        // Codes the callers (005, 007, 018) use that had no member here, appended so the values above keep theirs.
        ADMINISTER_WORKSTATION_MEDIA_CONFIGURATION = 47,
        /// <summary>
        /// From here the names sort in ordinal order, with upper case before lower. That places
        /// ADMINISTER_WORKSTATION_MEDIA_CONFIGURATION at 47 ahead of Access at 48, and
        /// CAN_CONFIGURE_NOTIFICATIONS at 80 right after AuxControlEdit at 79.
        /// </summary>
        Access = 48,
        AccessAddDecoder = 49,
        AccessControlDoorInstate = 50,
        AccessControlDoorView = 51,
        AccessControlPanelEditor = 52,
        AccessControlPanelHostActions = 53,
        AccessControlPanelViewList = 54,
        AccessControlPanelViewer = 55,
        AccessPanelAuthorizeToOpenDoor = 56,
        AccessPanelAuthorizeToUnlockDoor = 57,
        AccessReadWriteLogicalView = 58,
        /// <summary>
        /// AcknowledgeNotification (59) is a separate value from AcknowledgeNotifications (7),
        /// though the names differ by one letter.
        /// </summary>
        AcknowledgeNotification = 59,
        Add = 60,
        AddBookmark = 61,
        AddDeleteDecoder = 62,
        AddDeleteNetSwitch = 63,
        AddDeleteNetSwitchFolder = 64,
        AddEditDeleteIpSpeaker = 65,
        AddMap = 66,
        AddOrDeleteParkingZone = 67,
        AddOrDeletePeopleCountView = 68,
        AddOrDeleteSpeaker = 69,
        AlarmOutput = 70,
        Alert = 71,
        AlertAcknowledge = 72,
        AnprConfiguration = 73,
        Archive = 74,
        Arm = 75,
        ArmDisarmAreas = 76,
        AssignPermissions = 77,
        AuxControl = 78,
        AuxControlEdit = 79,
        CAN_CONFIGURE_NOTIFICATIONS = 80,
        CAN_DELETE = 81,
        CAN_MODIFY = 82,
        CONFIGURE_DEVICES_UNDER_CONFIGURATION = 83,
        CONFIGURE_LANGUAGE_SETTINGS = 84,
        CREATE_MAPS = 85,
        CameraModifyConfiguration = 86,
        CameraPtz = 87,
        CameraPtzTours = 88,
        CameraTranscodeSettings = 89,
        CameraView = 90,
        ChangeConfiguration = 91,
        CommunicateWithSpeakerLine = 92,
        ConfigurationEdit = 93,
        Configure = 94,
        ConfigureWebsite = 95,
        Connect = 96,
        ConnectDisconnect = 97,
        Control = 98,
        ControlDevice = 99,
        ControlPtz = 100,
        Create = 101,
        CreateWebSites = 102,
        CtrlCameraPtz = 103,
        DecoderEditor = 104,
        DecoderEvents = 105,
        DecoderSystemAdd = 106,
        DecoderSystemEdit = 107,
        DecoderViewList = 108,
        DecoderViewer = 109,
        DefaultWebForm = 110,
        DeleteDevice = 111,
        DeviceViewList = 112,
        DeviceViewSettings = 113,
        DevicesConnect = 114,
        DevicesControlRights = 115,
        DevicesCreateFolders = 116,
        DevicesCreateRecorders = 117,
        DevicesModifyAll = 118,
        DevicesViewRights = 119,
        DigitalVideoExport = 120,
        DirectoryDeviceEditProperties = 121,
        DownloadFirmware = 122,
        Edit = 123,
        EditDevice = 124,
        EditMap = 125,
        EditPanel = 126,
        EditSystemStatus = 127,
        EditUserCredentials = 128,
        EditUserPassword = 129,
        EditWebSite = 130,
        /// <summary>
        /// EditWebSite (130) and EditWebsite (131) differ only in letter case, so a
        /// case-insensitive name lookup cannot tell them apart.
        /// </summary>
        EditWebsite = 131,
        EnforceLevel2AuthOnNfz = 132,
        EnforceLevel2AuthOnRadarBypass = 133,
        EventMonitor = 134,
        Export = 135,
        FullControl = 136,
        Health = 137,
        /// <summary>
        /// INTR_EDIT (138) sorts before IntrusionAreaArmDisarmCondition because upper-case N
        /// precedes lower-case n in ordinal order.
        /// </summary>
        INTR_EDIT = 138,
        IntrusionAreaArmDisarmCondition = 139,
        IntrusionAreaEditor = 140,
        IntrusionAreaView = 141,
        IntrusionAreaViewer = 142,
        IntrusionEditMode = 143,
        IntrusionPanelConfigure = 144,
        IntrusionPanelEditor = 145,
        IntrusionPanelEvents = 146,
        IntrusionPanelOperation = 147,
        IntrusionPanelRead = 148,
        IntrusionPanelSystemAddPanel = 149,
        IntrusionPanelSystemEditPanel = 150,
        IntrusionPanelTroubleViewList = 151,
        IntrusionPanelViewer = 152,
        IntrusionZoneCommand = 153,
        LinkWebsiteEdit = 154,
        LiveVideoHighBandwidth = 155,
        LiveVideoLowBandwidth = 156,
        LogicalViewEditPropertiesAll = 157,
        LogicalViewEditPropertiesScene = 158,
        LogicalViewViewAll = 159,
        LogicalViewsAddFolder = 160,
        Login = 161,
        Manage = 162,
        ManageCamera = 163,
        ManageDevice = 164,
        ManagePlaybackVideos = 165,
        MapEditor = 166,
        MapView = 167,
        MapViewList = 168,
        MapWebsiteEdit = 169,
        Modify = 170,
        ModifyAlarmSchedules = 171,
        ModifyConfiguration = 172,
        NetworkDevices = 173,
        NetworkSwitchDeviceEditor = 174,
        NetworkSwitchDeviceEvents = 175,
        NetworkSwitchDeviceViewer = 176,
        NetworkSwitchSystemAdd = 177,
        NetworkSwitchSystemEdit = 178,
        NetworkSwitchViewList = 179,
        NodePeopleCountViewsView = 180,
        OnTheGo = 181,
        Operate = 182,
        OutputsTrigger = 183,
        PIntervention = 184,
        PanoramicCameraViewTranscodeConfigCrud = 185,
        ParkingZoneEditor = 186,
        ParkingZoneViewer = 187,
        ParkingZonesControlAll = 188,
        ParkingZonesModifyAll = 189,
        PeopleCountEditor = 190,
        PeopleCountViewSystemAdd = 191,
        PeopleCountViewSystemEdit = 192,
        PeopleCountViewer = 193,
        Playback = 194,
        PlaybackControl = 195,
        PlaybackVideo = 196,
        PlaybackVideoByTime = 197,
        PropertiesView = 198,
        ProximType1 = 199,
        PublicActions = 200,
        Read = 201,
        RecordingAndPlayback = 202,
        Reporting = 203,
        RunSequence = 204,
        Search = 205,
        SecurityEvents = 206,
        ServerPropertiesEdit = 207,
        ServicesAdmin = 208,
        ShowCameras = 209,
        ShowDevices = 210,
        ShowMaps = 211,
        SpeakerEditor = 212,
        SpeakerEvents = 213,
        SpeakerSystemAdd = 214,
        SpeakerViewer = 215,
        /// <summary>
        /// Speaker_Relay_Edit (216) follows SpeakerViewer (215) and precedes SpeakersControlAll
        /// (218), because the underscore falls between upper- and lower-case letters in ordinal
        /// order.
        /// </summary>
        Speaker_Relay_Edit = 216,
        Speaker_Relay_Rename = 217,
        SpeakersControlAll = 218,
        SpeakersModifyAll = 219,
        StatusView = 220,
        TriggerAlarm = 221,
        /// <summary>
        /// Undefined is an ordinary code, 222, not zero; None is the zero member.
        /// </summary>
        Undefined = 222,
        Use = 223,
        UsersPortal = 224,
        /// <summary>
        /// VIEW (225) and View (229) likewise differ only in case and are distinct values.
        /// </summary>
        VIEW = 225,
        VIEW_CONFIGURE_ACCESS_ADMIN_CENTER = 226,
        ValidateAccess = 227,
        Video = 228,
        View = 229,
        ViewBookmark = 230,
        ViewConfigureChange = 231,
        ViewFolder = 232,
        ViewInstalled = 233,
        ViewLive = 234,
        ViewLiveVideo = 235,
        /// <summary>
        /// Names ending in _High_MainStream are separate codes from the same names without the
        /// suffix, e.g. ViewLiveVideo is 235 and ViewLiveVideo_High_MainStream is 236.
        /// </summary>
        ViewLiveVideo_High_MainStream = 236,
        ViewMap = 237,
        ViewParkingZone = 238,
        ViewPeopleCountView = 239,
        ViewPlaybackVideo = 240,
        ViewPlaybackVideoByTime_High_MainStream = 241,
        ViewPlaybackVideo_High_MainStream = 242,
        ViewPlaybackVideos = 243,
        ViewRecordedVideoFromCamera = 244,
        ViewSystemStatus = 245,
        WatchEvents = 246,
        WatchExportedVideo = 247,
        WatchHighBandwidthVideo = 248,
        WatchPlaybackVideoWithTime = 249,
        WatchPlaybackVideoWithUnlimitedTime = 250,
        WebBrowseAccess = 251,
        WebBrowseEditor = 252,
        WebSiteViewList = 253,
        /// <summary>
        /// WebsiteEditProperties holds the highest value, 254, so the next unused value is 255. Its
        /// place in the source does not matter because values are explicit.
        /// </summary>
        WebsiteEditProperties = 254,
    }
}
