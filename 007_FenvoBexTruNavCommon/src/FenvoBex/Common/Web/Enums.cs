/*
 * Declares the shared named value sets in two namespaces: device models, disk and video states,
 * access control, intrusion area, audit, authentication, camera and database codes. Only
 * DeviceType, DiskStatus and AreaStatus give explicit numbers. Every other enum counts from 0 in
 * the order written, so its first member is also the value of any unset field. There is no logic
 * here; other code compares, switches on or stores these values.
 */
namespace FenvoBex.Common.Web
{
    /// <summary>
    /// Values are explicit and run 0 to 12 without gaps. Unknown = 0 is the default, so a model
    /// never assigned reads as Unknown rather than as a real model.
    /// </summary>
    public enum DeviceType
    {
        Unknown = 0,
        Garnofen10 = 1,
        Garnofen11 = 2,
        Garnofen21 = 3,
        Garnofen22 = 4,
        Garnofen23 = 5,
        Garnofen70 = 6,
        Garnofen71 = 7,
        Tvr12HD = 8,
        Tvr15HD = 9,
        Tvr44HD = 10,
        Tvr45HD = 11,
        TvCamera = 12
    }
    /// <summary>
    /// Explicit 0 to 8, with Unknown = 0 as the default of an unset field. Because every number is
    /// written out, reordering the lines changes nothing, and a new state given 9 leaves every
    /// existing number meaning the same.
    /// </summary>
    public enum DiskStatus
    {
        Unknown = 0,
        Normal = 1,
        Missing = 2,
        Sleeping = 3,
        SleepingError = 4,
        Failed = 5,
        FormatRequired = 6,
        Offline = 7,
        Formatting = 8
    }
    /// <summary>
    /// Implicit values are Ntsc = 0, Pal = 1 and NotAvailable = 2, so an unset field reads as Ntsc,
    /// not NotAvailable.
    /// </summary>
    public enum VideoStandard { Ntsc, Pal, NotAvailable }
}
namespace FenvoBex.TruNav.Common
{
    using System;

    /// <summary>
    /// Numbered 0 to 4 in written order, so Reinstate = 0 is the default value of an unset command.
    /// </summary>
    public enum AccessConntrolDoorCommand
    {
        Reinstate,
        Unlock,
        Lock,
        Open,
        Lockout
    }

    /// <summary>
    /// Offline = 0 is the default, so a panel state never set reads as Offline.
    /// </summary>
    public enum AccessConntrolPanelState
    {
        Offline,
        Online,
        OnlineWithWarnings,
        OnlineWithErrors
    }

    public enum AccessConntrolReaderState
    {
        Offline,
        CardOnly,
        CardAndKeyboard,
        Disabled
    }

    public enum AccessControlDeviceType
    {
        Controller,
        Door,
        CardReader,
        ExpansionDevice,
        Other
    }

    /// <summary>
    /// Offline = 0 through LockedOut = 11, then Unknown = 12 and Closed = 13. Inserting a member
    /// anywhere above them would shift both numbers, and every member after the insertion point.
    /// </summary>
    public enum AccessControlDoorState
    {
        Offline,
        Opened,
        Reinstated,
        Tampered,
        TamperedRequestToExit,
        TamperedAuxiliary,
        ForcedOpen,
        HeldOpen,
        Locked,
        MomentarilyUnlocked,
        Unlocked,
        LockedOut,
        // States the client's door event handling names (CoordinatorNavigator.AccessPanels).
        Unknown,
        Closed
    }

    public enum AccessControlOutputState
    {
        Active,
        Inactive
    }

    /// <summary>
    /// Implicit values are Unknown = 0, TruPortal = 1, Ac2000Wf = 2 and HttpClient = 3.
    /// </summary>
    public enum AccessControlPanelType
    {
        Unknown,
        TruPortal,
        // The panel model the client adds by hand (CoordinatorNavigatorAccessControl).
        Ac2000Wf,
        // A panel used through its web page (the client's map opens it in a browser).
        HttpClient
    }

    /// <summary>
    /// Explicit values run 0 to 43 without gaps. ReadyToArm = 0 is also the default, so an
    /// uninitialised status reads as ready to arm, not as Disconnected.
    /// </summary>
    public enum AreaStatus
    {
        ReadyToArm = 0,
        ForceReadyToArm = 1,
        ArmedPartial = 2,
        ArmedAway = 3,
        ExitDelay1 = 4,
        ExitDelay2 = 5,
        EntryDelay = 6,
        NoDelay = 7,
        FireAlarm = 8,
        PanicAlarm = 9,
        BurgAlarm = 10,
        MedicalAlarm = 11,
        AbortWindow = 12,
        CancelWindow = 13,
        OpenAfterAlarm = 14,
        HoldupAbortDelay = 15,
        FireSiren = 16,
        NonFireSiren = 17,
        ChimeOn = 18,
        CodePadSounder = 19,
        SilentExit = 20,
        TwinTripTiming = 21,
        OpenSchedule = 22,
        AutoArmWarning = 23,
        ActivityMonitorActive = 24,
        ActivityMontiorAlarm = 25,
        NightMode = 26,
        WalkTestActive = 27,
        AutomaticZoneTestActive = 28,
        FourPulseSiren = 29,
        Reserved1 = 30,
        Reserved2 = 31,
        ZoneBypassed = 32,
        ZoneTroulbe = 33,
        ZoneTamper = 34,
        ZoneLowBattery = 35,
        ZoneLost = 36,
        ZoneReserved1 = 37,
        ZoneReserved2 = 38,
        ZoneReserved3 = 39,
        Arm_NoDelay = 40,
        Arm_Stay = 41,
        Ready = 42,
        // An area whose panel is not connected, as the client's tree shows it (Navigator).
        Disconnected = 43
    }

    public enum ArmActionType
    {
        Away,
        Stay,
        Off,
        Chime,
        ArmAway,
        ArmStay
    }

    public enum AspectRatio
    {
        None,
        OneOne,
        FourThree,
        NineSixteen,
        SixteenNine,
        TwentyOneNine
    }

    /// <summary>
    /// All = 0, then each event in written order up to AutomaticActionTriggered = 26. For example,
    /// DatabaseBackup = 8 and Users = 21.
    /// </summary>
    public enum AuditEvents
    {
        All,
        Logon,
        Logoff,
        ConfigurationChange,
        VideoDownload,
        SnapshotExport,
        TriggerOutput,
        FirmwareUpload,
        DatabaseBackup,
        DatabaseRestore,
        PermissionChange,
        Devices,
        Map,
        WebSite,
        AccessControlPanel,
        LogicalView,
        IntrusionPanel,
        NetworkSwitchDevice,
        DeviceManager,
        LogicalEvent,
        CloudDownload,
        Users,
        PeopleCountView,
        BookMark,
        Speaker,
        ParkingZoneView,
        AutomaticActionTriggered
    }

    public enum AuthenticationComplexityEnum
    {
        Low,
        Medium,
        High
    }

    /// <summary>
    /// LoginError = 0 is the default, so an unset result never reads as success; LoginSuccess is 3.
    /// </summary>
    public enum AuthenticationResult
    {
        LoginError,
        AccountLocked,
        PasswordExpired,
        LoginSuccess,
        AccountDeActivated
    }

    public enum AuthorizationCodeEnum
    {
        Undefined,
        NotAllowed,
        Allowed,
        Denied
    }

    /// <summary>
    /// ByTitle = 0, ByNumber = 1, None = 2, so the default order is ByTitle rather than None.
    /// </summary>
    public enum CameraOrder
    {
        ByTitle,
        ByNumber,
        // The navigator keeps the cameras in the order they come (DeviceBrowser).
        None
    }

    public enum CameraPlateSearchMetaData
    {
        Number,
        Brand,
        Type,
        Color,
        Direction,
        BlockAllowList
    }

    public enum CameraType
    {
        Brick,
        Dome,
        Panoramic
    }

    public enum DashBoardType
    {
        DeviceHealthStatus,
        NotificationStatus,
        AuditHistory,
        ParkingManagement,
        Maps
    }

    public enum DatabaseConnectionResponseEnum
    {
        Success,
        Fail,
        MaxConnected,
        AllowTransferWithoutAsking,
        MaxConnectedTransferNotAllowed
    }

    /// <summary>
    /// Implicit numbering gives SqLite = 0, SqlServer = 1, Remote = 2, RemoteOffline = 3 and
    /// SqlServerExpress = 4.
    /// </summary>
    public enum DatabaseType
    {
        SqLite,
        SqlServer,
        Remote,
        RemoteOffline,
        /// <summary>SQL Server Express: the same store as SqlServer (DataAdapter purges both alike).</summary>
        SqlServerExpress
    }

    /// <summary>
    /// Succeeded = 0 is the default value, so an unset response reads as success;
    /// SocketConnectFailed is 8.
    /// </summary>
    public enum DeviceResponseEnum
    {
        Succeeded,
        Failed,
        IncorrectDeviceType,
        MaxConnectionsReached,
        DuplicateDevice,
        AuthenticationFailed,
        Timedout,
        ProxyError,
        SocketConnectFailed
    }
}
