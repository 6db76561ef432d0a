namespace EvsaNia.Vendors.DynaColor
{
    #region Tvr30DriverEnums

    /// <summary>
    /// Value sets passed to or read from the TVR-30 library. Values with explicit numbers are wire
    /// values; reordering or renumbering the members changes what the library receives.
    /// </summary>
    public partial class Tvr30DriverEnums
    {
        #region ENUMS

        #region AudioState

        /// <summary>
        /// An enum read and/or set PC-Audio play states.
        /// </summary>
        public enum AudioState
        {
           Disabled = 0,
           Enabled = 1
        }
        #endregion

        #region BandwidthMode

        public enum BandwidthMode
        {
            High = 0,
            Middle = 1,
            Low =  2
        }
        #endregion

        #region DecodedVideoType

        public enum DecodedVideoType
        {
            Default = 0,
            Live = 1,
            Playback = 2,
            None = 3
        }
        #endregion

        #region FirmwareUpgradeStatus

        /// <summary>
        /// Status of a firmware upgradePath to a 
        /// dvmre device.
        /// </summary>
        public enum FirmwareUpgradeStatus
        {
            /// <summary>
            /// Negative values are failures, zero is done, and positive values mean still running;
            /// VideoExportStatus uses the same scheme.
            /// </summary>
            Error = -1,
            Completed = 0,
            InProgress = 1,
            Downloading = 2,
            Downloaded = 3,
            Processing = 4,
            Success = Completed
        }
        #endregion

        #region Fps

        public enum Fps
        {
            /// <summary>
            /// Member names give frames per second, and the stored value is an index from fastest
            /// (0) to slowest (5).
            /// </summary>
            _30 = 0,
            _15 = 1,
            _11 = 2,
            _7dot5 = 3,
            _3dot75 = 4,
            _1 = 5
        }
        #endregion

        #region InOutMode

        public enum InOutMode
        {
            In = 0,
            Out = 1
        }
        #endregion

        #region LeftRightMode

        public enum LeftRightMode
        {
            Left = 0,
            Right = 1
        }
        #endregion

        #region LocalFileInfo

        /// <summary>
        /// Members have no explicit values, so they number 0 to 4 in declaration order. Inserting
        /// one shifts every later query code.
        /// </summary>
        public enum LocalFileInfo
        {
            /// <summary>
            /// Read local AVI file indexing process free or busy. 
            /// Busy : The file is being index and pre-read, we should make this process is complete by 
            /// wait and see and retry again 3~5 seconds. 
            /// Free : The file index and pre-read process is complete.
            /// </summary>
            PreReadWorkState,

            /// <summary>
            /// Read AVI file index and pre-read process is complete or copy file to local hard drive before play and CD-ROM is copying not complete.
            /// Busy : Because the file is loading from CD-ROM, user should wait for completed. CD-ROM is revolving maybe. 
            /// Free : CD-ROM is complete or file is not from CD-ROM.
            /// </summary>
            PreReadWorkStateCdRom,

            /// <summary>
            /// Read AVI file file length of frames(include audio and video).
            /// </summary>
            TotalFrameNumber,

            /// <summary>
            /// Read AVI file of start time.
            /// </summary>
            FileStartTime,

            /// <summary>
            /// Read AVI file of stamp.
            /// </summary>
            FileEndTime
        }
        #endregion

		#region LocalPlaybackState

		public enum LocalPlaybackState
        {
            /// <summary>
            /// Numbering starts at 1, unlike most enums here, so a default(LocalPlaybackState) of 0
            /// matches no member.
            /// </summary>
            Play = 1,
            Stop = 2,
            Pause = 3,
            Resume = 4, 
            FastForward = 5,
            FastRewind = 6,
            StepForward = 7,
            StepRewind = 8
        }
        #endregion

        #region NearFarMode

        public enum NearFarMode
        {
            Near = 0,
            Far = 1
        }
        #endregion

        #region OpenCloseMode

        public enum OpenCloseMode
        {
            Open = 0,
            Close = 1
        }
        #endregion

        #region PTZMode

        public enum PTZMode
        {
            GoPreset = 0,
            SetPreset = 1,
            AutoFocus = 2,
            FocusFar = 3,
            FocusNear = 4,
            IrisOpen = 5,
            IrisClose = 6,
            ZoomIn = 7,
            ZoomOut = 8,
            Up = 9,
            Down = 10,
            Left = 11,
            Right = 12,
            Stop = 13,
            LeftUp = 14,
            RightDown = 15,
            RightUp = 16,
            LeftDown = 17,
            /// <summary>
            /// The numbers are sent as-is, and stopping a movement is its own command (13), not a
            /// separate call.
            /// </summary>
            GoTour = 18
        }
        #endregion

        #region PlaybackState

        /// <summary>
        /// Indicates various local playback modes.
        /// </summary>
        public enum PlaybackState
        {
            Normal,
            Pause,
            Stop,
            Forward,
            Rewind
        }
        #endregion

        #region StreamStatus 

        /// <summary>
        /// Indicates the current mode of the individual camera stream(s).
        /// <seealso cref="DvrPlaybackState"/>
        /// </summary>
        public enum StreamStatus
        {
            Live,
            Playback,
            LocalPlayback,
            LocalRecord,
            Pause,
            LocalPlaybackPause,
            Stop
        }
        #endregion

        #region TrackCLipType

        /// <summary>
        /// Values represent the various disk storage image types 
        /// (See TRACK_CLIP_DATA).
        /// </summary>
        public enum TrackClipType
        {
            /// <summary>
            /// Implicit values 0..6 follow declaration order and must keep matching the disk clip
            /// data types.
            /// </summary>
            EndOfDisk,
            Recorded,
            Absent,
            Protected,
            Event,
            VideoLoss,
            Alarm
        }
        #endregion

        #region UpDownMode

        public enum UpDownMode
        {
            Up = 0,
            Down = 1
        }
        #endregion

        #region UploadConfigStatus

        /// <summary>
        /// Status after attemping to upload a configuration setup sessiongs.info file
        /// to a DVMRE device.
        /// </summary>
        public enum UploadConfigStatus
        {
            /// <summary>
            /// Negative values are failures and 0 is success. Positive values are also a success
            /// but ask for follow-up work: a disk format or a reboot.
            /// </summary>
            WrongFile = -4,
            Unauthroized = -3,
            UploadFailed = -2,
            InvalidSetup = -1,
            Success = 0,
            HddNeedsFormat = 1,
            DvrReboot = 2
        }
        #endregion

        #region VStreamBitrate

        public enum VStreamBitrate
        {
            /// <summary>
            /// Member names are bit rates and values are indexes from highest (0) to lowest (3).
            /// </summary>
            _768 = 0,
            _576 = 1,
            _384 = 2,
            _192 = 3
        }
        #endregion

        #region VideoExportStatus 

        /// <summary>
        /// Status of a video export request to a DVMRE device.
        /// </summary>
        public enum VideoExportStatus
        {
            Error = -1,
            Completed = 0,
            InProgress = 1
        }
        #endregion

        #endregion
    }
    #endregion
}
