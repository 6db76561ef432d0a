/*
 * Names the numeric codes that the recorder and player libraries exchange with the drivers: error
 * numbers, firmware upgrade states, playback control codes, overlay mark kinds, key types, ability
 * queries, and fisheye mounting, dewarp and outline modes. Each enum only attaches a name to a
 * number. Casting an int from a native call to one of these enums keeps any value, so an unlisted
 * code passes through as a bare number instead of failing. The playback codes are taken from
 * PlaybackCommand, so those lists stay in step at compile time.
 */
namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Error codes returned by NET_DVR_GetLastError and PlayM4_GetLastError. The values are those
    /// of the device manager's SdkError list.
    /// </summary>
    public enum ErrorCodeHikSdk
    {
        /// <summary>
        /// The PlayM4 members sit at 500 and above, and the other codes sit below 500.
        /// PlayM4NoErrorPlayM4 (500) is therefore a different no-error value from NoError (0), and
        /// a check for success has to accept whichever one belongs to its own range.
        /// </summary>
        NoError = 0,
        Credentials = 1,
        InsufficientPrivileges = 2,
        NotInitialized = 3,
        InvalidChannelNumber = 4,
        VideoConnectionsMaxedOut = 5,
        InvalidVersion = 6,
        NetworkConnectionFailed = 7,
        NetworkSendError = 8,
        NetworkReceiveError = 9,
        NetworkReceiveTimeout = 10,
        NetworkBadData = 11,
        OrderError = 12,
        OperationNotAllowed = 13,
        CommandTimeout = 14,
        BadSerialPortNumber = 15,
        BadAlarmPortNumber = 16,
        ParameterError = 17,
        ChannelException = 18,
        NoHardDisk = 19,
        BadDiskNumber = 20,
        DiskFull = 21,
        DiskError = 22,
        NotSupported = 23,
        Busy = 24,
        FailedToModify = 25,
        PasswordFormatError = 26,
        DiskFormattingInProgress = 27,
        DvrNoResources = 28,
        DvrOperationFailed = 29,
        CouldntOpenPcAudio = 30,
        PcAudioBusy = 31,
        InvalidTime = 32,
        NoFile = 33,
        FileCreationError = 34,
        FileOpenFailed = 35,
        OperationNotFinished = 36,
        FailedToGetVideoTime = 37,
        PlayFailure = 38,
        FileFormatError = 39,
        DirectoryPathError = 40,
        ResourceAllocationError = 41,
        AudioCardError = 42,
        BufferTooSmall = 43,
        CreateSocketError = 44,
        SetSocketError = 45,
        MaxNumberStreamsAllowedBySdk = 46,
        UserDoesntExist = 47,
        FlashWriteError = 48,
        FirmwareUpgradeFailed = 49,
        DecoderCardInitialized = 50,
        PlayerFailed = 51,
        MaxNumberUsersLoggedIntoDvr = 52,
        CouldntGetIpAndMacAddress = 53,
        NoEncoding = 54,
        IpMismatch = 55,
        MacAddressMismatch = 56,
        UpgradeLanguageMismatch = 57,
        MaximumPlayerNumber = 58,
        NotEnoughBackupSpace = 59,
        NoBackupDevice = 60,
        PictureBitsError = 61,
        PictureDimensionError = 62,
        PictureSizeError = 63,
        LoadPlayerSDKFailed = 64,
        LoadPlayerSDKProcError = 65,
        LoadSdkFailed = 66,
        LoadSdkProcError = 67,
        SdkInvokeError = 68,
        VoiceMonopolized = 69,
        JoinMulticastFailed = 70,
        CreateLogDirectoryError = 71,
        BindSocketError = 72,
        SocketHasbeenDisconnected = 73,
        UserIdIsBeingUsed = 74,
        SocketListenError = 75,
        ApplicationError = 76,
        WriteFileFailed = 77,
        CannotFormatReadOnlyDisk = 78,
        UserNameAlreadyExists = 79,
        DeviceTypeError = 80,
        LanguageError = 81,
        ParameterVersionError = 82,
        IPCameraIsOffline = 83,
        RtspSdkError = 84,
        ConversionSDKError = 85,
        IPCameraCountOverflow = 86,
        /// <summary>
        /// No member has the value 87, so a code of 87 cast to this enum prints as the plain number
        /// in ToString and matches no case label.
        /// </summary>
        ParameterModeError = 88,
        /// <summary>
        /// From here the values are sparse: 151, 153 and 251, then the RTSP block from 407 and the
        /// PlayM4 block from 500. Any code between them stays unnamed.
        /// </summary>
        InvalidCommunication = 151,
        UserLocked = 153,
        PasswordComplexityError = 251,
        /// <summary>
        /// The RTSP codes step in tens by request: 41x DESCRIBE, 42x SETUP, 43x PLAY, 44x TEARDOWN.
        /// Within each group the last digit is 1 for send timeout, 2 for send error, 3 for receive
        /// timeout, 4 for data lost, 5 for receive error and 6 for server error, except that 426
        /// means over max channel. For example, 433 is a PLAY receive timeout.
        /// </summary>
        RtspGetPortFailed = 407,
        RtspDescribeSendTimeout = 411,
        RtspDescribeSendError = 412,
        RtspDescribeReceiveTimeout = 413,
        RtspDescribeReceiveDataLost = 414,
        RtspDescribeReceiveError = 415,
        RtspDescribeServerError = 416,
        RtspSetupSendTimeout = 421,
        RtspSetupSendError = 422,
        RtspSetupReceiveTimeout = 423,
        RtspSetupReceiveDataLost = 424,
        RtspSetupReceiveError = 425,
        RtspSetupOverMaxChannel = 426,
        RtspPlaySendTimeout = 431,
        RtspPlaySendError = 432,
        RtspPlayReceiveTimeout = 433,
        RtspPlayReceiveDataLost = 434,
        RtspPlayReceiveError = 435,
        RtspPlayServerError = 436,
        RtspTeardownSendTimeout = 441,
        RtspTeardownSendError = 442,
        RtspTeardownReceiveTimeout = 443,
        RtspTeardownReceiveDataLost = 444,
        RtspTeardownReceiveError = 445,
        RtspTeardownServerError = 446,
        PlayM4NoErrorPlayM4 = 500,
        PlayM4InputParameterIsInvalid = 501,
        PlayM4FunctionCalledOutOfOrder = 502,
        PlayM4TimerError = 503,
        PlayM4DecodeVideoError = 504,
        PlayM4DecodeAudioError = 505,
        PlayM4AllocMemoryError = 506,
        PlayM4OpenFileError = 507,
        PlayM4CreateObjError = 508,
        PlayM4CreateDdrawError = 509,
        PlayM4CreateOffScreenError = 510,
        PlayM4BufferOverflow = 511,
        PlayM4CreateSoundError = 512,
        PlayM4SetVolumeError = 513,
        PlayM4SupportFileOnly = 514,
        PlayM4SupportStreamOnly = 515,
        PlayM4SystemNotSupported = 516,
        PlayM4FileHeaderUnknown = 517,
        PlayM4VersionIncorrect = 518,
        PlayM4InitDecoderError = 519,
        PlayM4CheckFileError = 520,
        PlayM4InitTimerError = 521,
        PlayM4BltError = 522,
        PlayM4UpdateError = 523,
        PlayM4OpenFileErrorMultiple = 524,
        PlayM4OpenFileErrorVideo = 525,
        PlayM4JpegCompressionError = 526,
        PlayM4ExtractNotSupported = 527,
        PlayM4ExtractDataError = 528,
    }

    /// <summary>Results of NET_DVR_GetUpgradeState (values as in the device manager's list).</summary>
    public enum FirmwareUpgradeStatus
    {
        /// <summary>
        /// Failed is -1 and no member has the value 0. Both default(FirmwareUpgradeStatus) and a
        /// zero result from the call therefore carry no name and fall outside every listed state.
        /// </summary>
        Failed = -1,
        SuccessfullyUpgraded = 1,
        IsUpgrading = 2,
        FailedUpgrading = 3,
        NetworkDisconnected = 4,
        Rebooting = 5,
        Uploaded = 6
    }

    /// <summary>
    /// Playback control codes; the shared ones carry the PlaybackCommand values.
    /// </summary>
    public enum PlaybackControlCode
    {
        /// <summary>
        /// Each of these members is a compile-time copy of a PlaybackCommand value. Changing a
        /// number in PlaybackCommand changes the code sent for the matching member here as well,
        /// once the code is rebuilt.
        /// </summary>
        StartPlayback = PlaybackCommand.Play,
        SinglePause = PlaybackCommand.Pause,
        PlaybackNormalPlay = PlaybackCommand.PlayNormal,
        FrameForward = PlaybackCommand.PlayFrame,
        PlaySpeed = PlaybackCommand.SetSpeed,
        /// <summary>One frame back; PlaybackCommand has no code for it.</summary>
        FramePrevious = 31
    }

    /// <summary>Kinds of private data the player can draw over the picture.</summary>
    public enum EnumMarkType
    {
        /// <summary>
        /// Numbering starts at 1, so a zero-initialised value names no mark kind.
        /// </summary>
        MARK_TYPE_VCA = 1,
        MARK_TYPE_MOTION = 2,
        MARK_TYPE_TEXT = 3,
        MARK_TYPE_TEMPERATURE = 4,
        MARK_TYPE_THERMMGR = 5
    }

    public enum EnumMarkSubType
    {
        THERMMGR_TEMPERATURE = 1
    }

    /// <summary>Key types for PlayM4_SetSecretKey.</summary>
    public enum SecretKeyType
    {
        /// <summary>
        /// Aes is the only key type listed; 0 and every other number have no name.
        /// </summary>
        Aes = 1
    }

    /// <summary>Ability kinds for NET_DVR_GetDeviceAbility.</summary>
    public enum CapabilityCommand
    {
        /// <summary>
        /// These are the only ability kinds this code names; any other value has to be passed as a
        /// cast number.
        /// </summary>
        DEVICE_VIDEOPIC_ABILITY = 1,
        PIC_CAPTURE_ABILITY = 2,
        COMPRESSIONCFG_ABILITY_V30 = 3
    }

    /// <summary>How the fisheye camera is mounted.</summary>
    public enum FECPLACETYPE
    {
        /// <summary>
        /// Values start at 1, so an unset (zero) mounting matches none of the three and can be told
        /// apart from a chosen one.
        /// </summary>
        FEC_PLACE_WALL = 1,
        FEC_PLACE_FLOOR = 2,
        FEC_PLACE_CEILING = 3
    }

    /// <summary>Dewarp correction applied to a fisheye sub-port.</summary>
    public enum FECCORRECTTYPE
    {
        /// <summary>
        /// FEC_CORRECT_NULL is 0, so a zero-initialised correction field equals this member rather
        /// than any dewarp mode.
        /// </summary>
        FEC_CORRECT_NULL = 0,
        FEC_CORRECT_PTZ = 1,
        FEC_CORRECT_180 = 2,
        FEC_CORRECT_360 = 3,
        FEC_CORRECT_LAT = 4
    }

    /// <summary>How the PTZ window outline is drawn on the fisheye picture.</summary>
    public enum FECShowMode
    {
        /// <summary>
        /// 0 is also the default value, so an unset outline mode compares equal to
        /// FEC_PTZ_OUTLINE_NULL.
        /// </summary>
        FEC_PTZ_OUTLINE_NULL = 0,
        FEC_PTZ_OUTLINE_RECT = 1,
        FEC_PTZ_OUTLINE_RANGE = 2
    }
}
