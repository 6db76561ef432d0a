namespace EvsaNia.Vendors.DynaColor
{
    /// <summary>
    /// Value sets the driver passes to the TVR-30 library that the first half of
    /// Tvr30DriverEnums does not hold.
    /// </summary>
    public partial class Tvr30DriverEnums
    {
        /// <summary>Playback command of SendPlayBack.</summary>
        public enum PlaybackControlMode
        {
            PlayNormal = 0,
            Pause = 1,
            PlayForward = 2,
            PlayBackward = 3
        }

        /// <summary>Speed argument of SendPlayBack; Normal is 1x.</summary>
        public enum PlaybackControlSpeed
        {
            Normal = 1
        }

        /// <summary>Which stream SetVStream sets up.</summary>
        public enum SubStreamType
        {
            MainStream = 0,
            SubStreamChannel1 = 1
        }

        /// <summary>Stream size requested by SetVStream and SetBandWidth.</summary>
        public enum VStreamType
        {
            MainStreamD1 = 0,
            StreamC1 = 1
        }
    }

    /// <summary>Results of the library's disk and connection calls: negative is a failure.</summary>
    public enum DiskAndConnectionStatus
    {
        Success = 0
    }

    /// <summary>Failures HttpLogin returns instead of a connection index.</summary>
    public enum LoginStatus
    {
        InvalidServerResponse = -1,
        BadRequest = -2,
        AuthenticationFailed = -3,
        ConnectionFull = -4,
        AdminPresent = -5
    }

    /// <summary>ArchiveState while the recorder has not started the export.</summary>
    public enum ArchiveStatus
    {
        None = 0
    }

    /// <summary>Failures of UploadConfigFile.</summary>
    public enum ConfigFileUploadStatus
    {
        AdminInUse = -1,
        Busy = -2,
        Incompatible1 = -3,
        Incompatible2 = -4,
        Incompatible3 = -5,
        Incompatible4 = -6
    }
}
