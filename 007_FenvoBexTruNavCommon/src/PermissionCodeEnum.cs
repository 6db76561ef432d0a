using System;



namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Each code is its own sequential number, not a single bit, so look codes up by value.
    /// </summary>
    [Flags]
    public enum PermissionCodeEnum
    {
        /// <summary>
        /// Zero is None, meaning no permission.
        /// </summary>
        None = 0,

        ConfigureServer = 1,
        ManagerUsersPermissions = 2,

        ManageDeviceFolders = 3,
        ManageDevices = 4,

        ViewDeviceDiagnostics = 5,

        ViewNotifications = 6,
        AcknowledgeNotifications = 7,

        WatchPlaybackVideo = 8,
        WatchVideoHBW = 9,

        ExportVideo = 10,

        ViewDiskAnalysis = 11,

        WatchLiveVideo = 12,
        PanTiltZoom = 13,
        TriggerOutputs = 14,

        ViewMaps = 15,
        ManageMaps = 16,

        WatchPlaybackVideoHBW = 17,

        ViewWebsite = 18,     
        ManageWebsite = 19,

        ConfigureClient = 20,

        /// <summary>
        /// SM appears here as it stands in the code.
        /// </summary>
        ManageAccessControlPanel = 21,         // Can manage SM instances
        OperateAccessControlPanel = 22,      // Can operate SM Controllers

        ManageAccessNotifications = 23,
        ManageIntrusionPanel = 24,

        OperateIntrusionPanel = 25,
        ManageIntrusionNotifications = 26,

        ManageNetworkSwitch = 27,

        OperateNetworkSwitch = 28,

        OperateIntrusionAlarmArea = 29,

        /// <summary>
        /// View, Operate and Manage are separate codes, and none implies another by its value.
        /// </summary>
        ViewIntrusionPanel = 30,

        ManageIntrusionAlarmArea = 31,

        ViewIntrusionAlarmArea = 32,   // Required for actual alarm area state (arm state)


        ManageDecoder = 33,

        OperateDecoder = 34,

        ManagePeopleCounting = 35,

        OperatePeopleCounting = 36,

        AccessAudio = 37,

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
    }
}
