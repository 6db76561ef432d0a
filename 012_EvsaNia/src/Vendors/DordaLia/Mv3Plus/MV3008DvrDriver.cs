/*
 * Describes what the MV3008 recorder can do and prepares the device's input and output lists to
 * match. The constructor runs the base driver setup, then SetSupportedFeatures, which creates a
 * new capability set, attaches it to the device and fills it, partly through private helper
 * methods grouped by area (configuration, live, playback, PTZ, search, connections, video/data
 * actions). The constructor then rebuilds the device's audio input, digital input and digital
 * output lists from the counts just set, so the capabilities must be filled before those lists are
 * built.
 */
using System;
using System.Linq;
using EvsaNia;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Adds only MV3008-specific capabilities and input/output lists on top of Mv3PlusDvrDriver,
    /// which receives the device first through the base constructor.
    /// </summary>
    public class MV3008DvrDriver : Mv3PlusDvrDriver
    {
        /// <summary>
        /// Compile-time constant, so the model's device type can be read from the class without
        /// creating a driver.
        /// </summary>
        public const DeviceType Type = DeviceType.MV3008;

        /// <summary>
        /// Builds the whole capability set in three stages: general values, then the helper blocks,
        /// then miscellaneous values. The helpers write disjoint groups of fields, so reordering
        /// the helper calls does not change the result.
        /// </summary>
        private void SetSupportedFeatures()
        {
            // A new capability object is created on each call and assigned to the device before
            // its fields are set, replacing whatever capabilities the device held before.
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;

            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.DefaultPort = 80;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] {VideoStreamingProtocol.EmbeddedWebServer}; 
            _deviceCapabilities.DefaultIds = new string[] {"VEHICLE_ID"};
            _deviceCapabilities.MaxUserNameLength = 0;
            _deviceCapabilities.MaxPasswordLength = 0;

            // Audio Inputs, Outputs, Schedules
            _deviceCapabilities.AudioInputs = 2;
            // AudioInputs, set just above to 2, later sizes the device's audio input list;
            // AudioOutputs has no list built in this class.
            _deviceCapabilities.AudioOutputs = 1;

            // Streaming Support
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true; // Discover Subsystem Management - Find disk(s)
            _deviceCapabilities.FirmwareUpgrade = true;     // F/W download is leveraged for firmware checking
            // Extensions here are listed without a leading dot, as is cfg in the configuration
            // block.
            _deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };
            _deviceCapabilities.ExportVideoFromDevice = true;      // Subsystem - Video/Data - Export video from device
            _deviceCapabilities.ExportVideoFromFile = true;        // Subsystem - Video/Data - Export video from sourceFile
            _deviceCapabilities.ExportVideoMode = ExportVideoMode.MultipleCameras;
            _deviceCapabilities.ExportSnapshot = true;           // Subsystem - Video/Data - Export single image from device
            _deviceCapabilities.ExportSnapshotsFromFile = true;  // Subsystem - Video/Data - Export single image from a local file
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new string[] {"MV3008.video"};
            _deviceCapabilities.Reboot = true;

            // POS
            _deviceCapabilities.PosMode = PosMode.Disabled;


            // Reusable blocks of features
            SetSupportedFeaturesConfiguration();
            SetSupportedFeaturesLive();
            SetSupportedFeaturesPlayback();
            SetSupportedFeaturesPtz();
            SetSupportedFeaturesSearch();
            SetSupportedFeaturesMaxConnections();
            SetSupportedFeaturesVideoDataActions();


            // Miscellaneous Capabilities
            _deviceCapabilities.AutoDiscoverable = DeviceCapabilities.AutoDiscoverableType.Standard;
            _deviceCapabilities.AutoDiscoverableStatusChecking = DeviceCapabilities.StatusCheckingType.Standard;
            _deviceCapabilities.SupportsGps = true;
            _deviceCapabilities.HasAccelerometer = true;
            _deviceCapabilities.PlaybackSynchronous = true;
            _deviceCapabilities.VideoEraseAllCameras = true;
            // These three audio counts use Int32.MaxValue rather than the two audio inputs.
            _deviceCapabilities.AudioLiveSupportedCount = Int32.MaxValue;
            _deviceCapabilities.AudioPlaybackSupportedCount = Int32.MaxValue;
            _deviceCapabilities.AudioLocalFilePlaybackSupportedCount = Int32.MaxValue;
            // The constructor reads these two counts back to build the digital input and output
            // lists.
            _deviceCapabilities.DigitalInputs = 8;
            _deviceCapabilities.DigitalOutputs = 2;

        } // SetSupportedFeatures()

        /// <summary>
        /// Set the supported features for a configuration management operation.
        /// </summary>
        private void SetSupportedFeaturesConfiguration()
        {
            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = true;
            // Settings can be read and written on the device, while configuration file download
            // and upload are both off; the cfg extension is set regardless.
            _deviceCapabilities.ConfigurationFileDownload = false;     // Subsystem Management
            _deviceCapabilities.ConfigurationFileUpload = false;     // Subsystem Management
            _deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
            _deviceCapabilities.ConfigurationFactoryDefaults = false;
        } // SetSupportedFeaturesConfiguration()

        /// <summary>
        /// Set the supported features for the Max Connections operation.
        /// </summary>
        private void SetSupportedFeaturesMaxConnections()
        {
            // Device Level
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 16;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 4;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 4;

            // Camera Level
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 4;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 4;
        } // SetSupportedFeaturesMaxConnections()

        /// <summary>
        /// Set the supported features for a live streaming operation.
        /// </summary>
        private void SetSupportedFeaturesLive()
        {
            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.LiveLocalRecording = false;
        } // SetSupportedFeaturesLive()

        /// <summary>
        /// Set the supported features for a search operation.
        /// </summary>
        private void SetSupportedFeaturesSearch()
        {
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = false;
            _deviceCapabilities.SearchForMotion = false;
            _deviceCapabilities.SearchForText = false;
            _deviceCapabilities.SearchAnalyticsPixelChanges = false; // Device doesn't support analytics
        } // SetSupportedFeaturesSearch()

        /// <summary>
        /// Set the supported features for Ptz
        /// </summary>
        private void SetSupportedFeaturesPtz()
        {
            // All PTZ controls are off; the speed list holds a single 0 and its default index is
            // -1, which points at no entry in that list.
            _deviceCapabilities.PtzPresets = 0;
            _deviceCapabilities.PtzSpeeds = new int[] { 0 };
            _deviceCapabilities.PtzSpeedsDefaultIndex = -1;

            _deviceCapabilities.PtzFocus = false;
            _deviceCapabilities.PtzIris = false;
            _deviceCapabilities.PtzPresetsGet = false;
            _deviceCapabilities.PtzPresetsSet = false;
            _deviceCapabilities.PtzPan = false;
            _deviceCapabilities.PtzTilt = false;
            _deviceCapabilities.PtzZoom = false;
            // Playback digital zoom is switched off here among the PTZ settings rather than in the
            // playback block.
            _deviceCapabilities.PlaybackDigitalZoom = false;
        } // SetSupportedFeaturesPtz()

        /// <summary>
        /// Set the features supported by a playback operation.
        /// </summary>
        private void SetSupportedFeaturesPlayback()
        {
            // Default indexes select from these arrays: rewind index 0 gives 1x, fast-forward
            // index 1 gives 2x, and normal play offers only 1x.
            _deviceCapabilities.PlaybackRewindSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1 };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
        } // SetSupportedFeaturesPlayback()

        /// <summary>
        /// Set the supported features for a video/data operation.
        /// </summary>
        private void SetSupportedFeaturesVideoDataActions()
        {
            _deviceCapabilities.VideoProtect = false;
            _deviceCapabilities.ExportDeviceLog = true;
        } // SetSupportedFeaturesVideoDataActions()

        /// <summary>
        /// Base setup runs first with the device; SetSupportedFeatures must come before the loops,
        /// since each loop reads its count from _deviceCapabilities.
        /// </summary>
        public MV3008DvrDriver(Device device) : base(device)
        {
            SetSupportedFeatures();

            // Each list is cleared before filling so it ends with exactly the capability count and
            // no earlier entries; audio inputs start disabled, so AudioInputs 2 gives two false
            // entries.
            device.AudioInputsEnabled.Clear();
            for (int i = 0; i < _deviceCapabilities.AudioInputs; i++)
            {
                device.AudioInputsEnabled.Add(false);
            }

            device.DigitalInputs.Clear();
            for (int i = 0; i < _deviceCapabilities.DigitalInputs; i++)
            {
                // Numbering is zero-based: 8 inputs become numbers 0 to 7, and the 2 outputs below
                // become 0 and 1.
                DigitalInput digitalInput = new DigitalInput();
                digitalInput.Number = i;
                device.DigitalInputs.Add(digitalInput);
            }
            device.DigitalOutputs.Clear();
            for (int i = 0; i < _deviceCapabilities.DigitalOutputs; i++)
            {
                DigitalOutput digitalOutput = new DigitalOutput();
                digitalOutput.Number = i;
                device.DigitalOutputs.Add(digitalOutput);
            }

        }
    } // MV3008DvrDriver
}
