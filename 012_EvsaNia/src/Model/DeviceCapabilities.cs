/*
 * Describes what one device type supports as plain settable values that read false, zero or null
 * until a driver assigns them; only the streaming protocols, the playback speed lists and the
 * exported file extensions start as empty arrays instead. A few members are read-only and derived:
 * play, fast-forward and rewind are true exactly when their speed lists are non-empty, export
 * video mirrors the from-device flag, and search is true when any of four search kinds is. A
 * driver therefore switches a summary capability on by filling the detailed member behind it,
 * never by setting the summary itself.
 */
using System;

namespace EvsaNia
{
    /// <summary>
    /// What a device type supports; each driver fills one for its model.
    /// </summary>
    public partial class DeviceCapabilities
    {
        /// <summary>
        /// Reads zero until a driver sets it; IsDefaultPortReadOnly is a separate flag and nothing
        /// here ties the two together.
        /// </summary>
        public int DefaultPort { get; set; }
        /// <summary>
        /// Starts as an empty array, so callers can enumerate it without a null check as long as no
        /// driver assigns null.
        /// </summary>
        public VideoStreamingProtocol[] StreamingProtocols { get; set; } = new VideoStreamingProtocol[0];
        /// <summary>
        /// This and the two maximum lengths below read zero when a driver leaves them unset, and
        /// nothing in this class gives zero a special meaning.
        /// </summary>
        public int MaxTitleLength { get; set; }
        public int MaxUserNameLength { get; set; }
        public int MaxPasswordLength { get; set; }
        public bool UsernameIsOptional { get; set; }
        public bool PasswordIsOptional { get; set; }
        public bool EncryptPassword { get; set; }
        /// <summary>
        /// IsEncoder, IsHybrid, IsNvr and IsDvr are independent flags, so nothing here stops more
        /// than one of them from being true, or all of them from being false.
        /// </summary>
        public bool IsEncoder { get; set; }
        public bool IsHybrid { get; set; }
        public bool IsNvr { get; set; }
        public bool DigitalZoomNotSupported { get; set; }
        // The callers read these; the drivers set the detailed members each one follows (Search counts the search
        // kinds that the client's device page counts).
        public bool PlaybackPlay => PlaybackPlaySpeeds.Length > 0;
        /// <summary>
        /// Follows only PlaybackFastForwardSpeeds; the from-file speed list and the stored
        /// PlaybackFastForwardFromFile flag have no effect on it.
        /// </summary>
        public bool PlaybackFastForward => PlaybackFastForwardSpeeds.Length > 0;
        public bool PlaybackRewind => PlaybackRewindSpeeds.Length > 0;
        /// <summary>
        /// Only ExportVideoFromDevice feeds this, so a device that sets just ExportVideoFromFile
        /// still reports false here.
        /// </summary>
        public bool ExportVideo => ExportVideoFromDevice;
        /// <summary>
        /// Face, VCA alarm, OH alarm, other and analytics searches are not part of the OR, so a
        /// device that sets only SearchForFace reads false here.
        /// </summary>
        public bool Search => SearchForAlarms || SearchForEvents || SearchForMotion || SearchForText;
        public bool ExportSnapshotWithoutVideo { get; set; }
        public bool PlaybackFastForwardFromFile { get; set; }
        public bool PlaybackRewindFromFile { get; set; }
        public bool PlaybackFrameNextFromFile { get; set; }
        public bool PlaybackFramePreviousFromFile { get; set; }
        /// <summary>
        /// Index into PlaybackRewindSpeedsFromFile; nothing here checks that it falls within that
        /// array, which is empty by default.
        /// </summary>
        public int PlaybackRewindSpeedsFromFileDefaultIndex { get; set; }
        public bool SupportDewarpView { get; set; }
        /// <summary>
        /// The four PTZ speed values are independent ints, and nothing here checks that Min, Middle
        /// and Max are in order or that Default lies between them.
        /// </summary>
        public int PtzSpeedMin { get; set; }
        public int PtzSpeedMiddle { get; set; }
        public int PtzSpeedMax { get; set; }
        public int PtzSpeedDefault { get; set; }
        public bool SearchAnalytics { get; set; }
        /// <summary>
        /// An empty array makes PlaybackPlay false and {1f} makes it true; assigning null would
        /// make reading PlaybackPlay throw, because that property reads Length.
        /// </summary>
        public float[] PlaybackPlaySpeeds { get; set; } = new float[0];
        public int PlaybackPlaySpeedsDefaultIndex { get; set; }
        public float[] PlaybackFastForwardSpeeds { get; set; } = new float[0];
        public float[] PlaybackFastForwardSpeedsFromFile { get; set; } = new float[0];
        public float[] PlaybackRewindSpeeds { get; set; } = new float[0];
        public float[] PlaybackRewindSpeedsFromFile { get; set; } = new float[0];
        public string[] ExportedVideoFileExtensions { get; set; } = new string[0];
        public int AnalogChannelsCount { get; set; }
        public int AudioInputs { get; set; }
        public int AudioLiveSupportedCount { get; set; }
        public int AudioLocalFilePlaybackSupportedCount { get; set; }
        public int AudioOutputs { get; set; }
        public int AudioPlaybackSupportedCount { get; set; }
        public AutoDiscoverableType AutoDiscoverable { get; set; }
        public StatusCheckingType AutoDiscoverableStatusChecking { get; set; }
        public bool CameraAnalysis { get; set; }
        public bool ConfigurationByWebPageOnly { get; set; }
        public bool ConfigurationFactoryDefaults { get; set; }
        public bool ConfigurationFileDownload { get; set; }
        /// <summary>
        /// Unlike ExportedVideoFileExtensions, this array and FirmwareFileExtension have no
        /// initializer and stay null until a driver sets them.
        /// </summary>
        public string[] ConfigurationFileExtension { get; set; }
        public bool ConfigurationFileUpload { get; set; }
        public bool ConfigurationGet { get; set; }
        public bool ConfigurationSet { get; set; }
        public string[] DefaultIds { get; set; }
        public bool Diagnostics { get; set; }
        public int DigitalInputs { get; set; }
        public int DigitalOutputs { get; set; }
        public bool DiskAnalysis { get; set; }
        public bool ExportDeviceLog { get; set; }
        public bool ExportProgress { get; set; }
        public bool ExportSnapshot { get; set; }
        public bool ExportSnapshotLive { get; set; }
        public bool ExportSnapshotsFromDevice { get; set; }
        public bool ExportSnapshotsFromFile { get; set; }
        public bool ExportVideoFromDevice { get; set; }
        public bool ExportVideoFromFile { get; set; }
        public ExportVideoMode ExportVideoMode { get; set; }
        public bool ExportVideoProgressUpdates { get; set; }
        public string[] FirmwareFileExtension { get; set; }
        public bool FirmwareUpgrade { get; set; }
        public bool HasAccelerometer { get; set; }
        public int IpCamerasStartingIndex { get; set; }
        public bool IsDefaultPortReadOnly { get; set; }
        public bool IsDvr { get; set; }
        public bool Live { get; set; }
        /// <summary>
        /// Null by default, like PlaybackBandwidthsKbps and PtzSpeeds; the matching DefaultIndex
        /// properties are plain ints that nothing here checks against these arrays.
        /// </summary>
        public int[] LiveBandwidthsKbps { get; set; }
        public int LiveBandwidthsKbpsDefaultIndex { get; set; }
        public bool LiveLocalRecording { get; set; }
        public bool LivePause { get; set; }
        public bool LiveStop { get; set; }
        public int LiveStreams { get; set; }
        public bool LosesVideoAfterConfigurationChanged { get; set; }
        public int MaxCommandControlConnections { get; set; }
        public int MaxLiveConnectionsPerDevice { get; set; }
        public int MaxNumberOfIpCameras { get; set; }
        public int MaxNumberOfOutputViews { get; set; }
        public int MaxNumberOfVideoWalls { get; set; }
        public int MaxPlaybackConnectionsPerDevice { get; set; }
        public int MaxVideoConnectionsPerCamera { get; set; }
        public int MaxVideoConnectionsPerDevice { get; set; }
        public int NumberOfBncOutputs { get; set; }
        public int NumberOfHdmiOutputs { get; set; }
        public int NumberOfVgaOutputs { get; set; }
        public int[] PlaybackBandwidthsKbps { get; set; }
        public int PlaybackBandwidthsKbpsDefaultIndex { get; set; }
        public bool PlaybackDigitalZoom { get; set; }
        public int PlaybackFastForwardSpeedsDefaultIndex { get; set; }
        public int PlaybackFastForwardSpeedsFromFileDefaultIndex { get; set; }
        public bool PlaybackFrameNext { get; set; }
        public bool PlaybackFramePrevious { get; set; }
        public bool PlaybackPause { get; set; }
        public int PlaybackRewindSpeedsDefaultIndex { get; set; }
        public bool PlaybackSeek { get; set; }
        public bool PlaybackStop { get; set; }
        public int PlaybackStreams { get; set; }
        public bool PlaybackSynchronous { get; set; }
        public PosMode PosMode { get; set; }
        public bool PtzAutoFocus { get; set; }
        public bool PtzCombined { get; set; }
        public bool PtzDigitalFileSupported { get; set; }
        public bool PtzDigitalLiveSupported { get; set; }
        public bool PtzDigitalPlaybackSupported { get; set; }
        public bool PtzFocus { get; set; }
        public bool PtzIris { get; set; }
        public bool PtzPan { get; set; }
        public int PtzPresets { get; set; }
        public bool PtzPresetsGet { get; set; }
        public bool PtzPresetsSet { get; set; }
        public int[] PtzSpeeds { get; set; }
        public int PtzSpeedsDefaultIndex { get; set; }
        public bool PtzTilt { get; set; }
        public int PtzTours { get; set; }
        public bool PtzToursPlaying { get; set; }
        public bool PtzToursRecording { get; set; }
        public bool PtzZoom { get; set; }
        public bool Reboot { get; set; }
        public bool RequiresNotificationPolling { get; set; }
        public bool SearchAnalyticsPixelChanges { get; set; }
        public bool SearchForAlarms { get; set; }
        public bool SearchForEvents { get; set; }
        public bool SearchForFace { get; set; }
        public bool SearchForMotion { get; set; }
        public bool SearchForOhAlarms { get; set; }
        public bool SearchForOther { get; set; }
        public bool SearchForText { get; set; }
        public bool SearchForVcaAlarms { get; set; }
        public bool SupportAutoNumberPlateRecognition { get; set; }
        public bool SupportHttps { get; set; }
        public bool SupportNetworkStatistics { get; set; }
        public bool SupportPeopleCounting { get; set; }
        public bool SupportThumbnailSearch { get; set; }
        public bool SupportTranscodeLiveStream { get; set; }
        public bool SupportTranscodePlaybackStream { get; set; }
        public string[] SupportedIpCameras { get; set; }
        public bool SupportsAnprNewMetaData { get; set; }
        public bool SupportsDecoder { get; set; }
        public bool SupportsEdgeBrowser { get; set; }
        public bool SupportsEncoder { get; set; }
        public bool SupportsFaceDetection { get; set; }
        public bool SupportsGps { get; set; }
        public bool SupportsMotionDetectionEvent { get; set; }
        public bool SupportsMultiStream { get; set; }
        public bool SupportsPtz { get; set; }
        public bool SupportsSpecifyingIpCameraIndex { get; set; }
        public bool SynchronousPlayback { get; set; }
        public bool TextOverlay { get; set; }
        public bool TextOverlaySaveToDevice { get; set; }
        public bool VStream { get; set; }
        public bool VideoContentAnalytics { get; set; }
        public bool VideoEraseAllCameras { get; set; }
        public bool VideoProtect { get; set; }

        /// <summary>
        /// None is the first member, so an AutoDiscoverable value that a driver never sets reads as
        /// None.
        /// </summary>
        public enum AutoDiscoverableType
        {
            None,
            Standard,
            Custom
        }

        /// <summary>
        /// Standard is the first member and so the value of an unset
        /// AutoDiscoverableStatusChecking.
        /// </summary>
        public enum StatusCheckingType
        {
            Standard,
            Custom
        }
    }
}
