/*
 * Describes the MV3004 recorder model to the rest of the program by building a capability set of
 * flags, counts, speed lists and file extensions and attaching it to the device. The constructor
 * calls SetSupportedFeatures, which creates the capability object, fills the general settings and
 * then calls one helper per feature group, each writing into that same object. The constructor
 * then rebuilds the device's audio-input, digital-input and digital-output lists so their sizes
 * match the counts just set. The class adds no operations beyond this setup.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;
using System.Diagnostics.Contracts;

using EvsaNia;


namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class MV3004DvrDriver : Mv3PlusDvrDriver
    {
        /// <summary>
        /// Declared with new, so it hides the base class's Type constant: code naming
        /// MV3004DvrDriver.Type gets DeviceType.MV3004, while code naming the base type still gets
        /// the base value.
        /// </summary>
        public new const DeviceType Type = DeviceType.MV3004;

        /// <summary>
        /// Sets all supported features
        /// </summary>
        private void SetSupportedFeatures()
        {
            // A new capabilities object is created on every call, so nothing set earlier on
            // _deviceCapabilities carries over; every later assignment and helper call writes into
            // this instance.
            this._deviceCapabilities = new DeviceCapabilities();
            this._device.Capabilities = this._deviceCapabilities;

            // These counts are what the constructor reads for its loop bounds, so changing
            // AudioInputs, DigitalInputs or DigitalOutputs here also changes how many entries the
            // device lists get.
            this._deviceCapabilities.IsDvr = true;
            this._deviceCapabilities.DefaultPort = 80;
            this._deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[1];
            this._deviceCapabilities.DefaultIds = new string[] { "VEHICLE_ID" };
            this._deviceCapabilities.MaxUserNameLength = 0;
            this._deviceCapabilities.MaxPasswordLength = 0;
            this._deviceCapabilities.AudioInputs = 2;
            this._deviceCapabilities.AudioOutputs = 1;
            this._deviceCapabilities.LiveStreams = 1;
            this._deviceCapabilities.PlaybackStreams = 1;

            this._deviceCapabilities.Diagnostics = true;
            this._deviceCapabilities.DiskAnalysis = true;
            this._deviceCapabilities.FirmwareUpgrade = true;
            this._deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };

            this._deviceCapabilities.ExportVideoFromDevice = true;
            this._deviceCapabilities.ExportVideoFromFile = true;
            this._deviceCapabilities.ExportVideoMode = ExportVideoMode.MultipleCameras;
            this._deviceCapabilities.ExportSnapshot = true;
            this._deviceCapabilities.ExportSnapshotsFromFile = true;
            this._deviceCapabilities.ExportVideoProgressUpdates = true;
            this._deviceCapabilities.ExportedVideoFileExtensions = new string[] { "MV3004.video" };

            this._deviceCapabilities.Reboot = true;

            this._deviceCapabilities.PosMode = PosMode.Disabled;

            // The helpers must run after the object is created above; because they run after the
            // general flags, any field a helper assigns overrides an earlier value for the same
            // field.
            this.SetSupportedFeaturesConfiguration();
            this.SetSupportedFeaturesLive();
            this.SetSupportedFeaturesPlayback();
            this.SetSupportedFeaturesPtz();
            this.SetSupportedFeaturesSearch();
            this.SetSupportedFeaturesMaxConnections();
            this.SetSupportedFeaturesVideoDataActions();

            // Set after the helper calls, so a helper cannot override these values.
            this._deviceCapabilities.AutoDiscoverable = DeviceCapabilities.AutoDiscoverableType.Standard;
            this._deviceCapabilities.AutoDiscoverableStatusChecking = DeviceCapabilities.StatusCheckingType.Standard;
            this._deviceCapabilities.SupportsGps = true;
            this._deviceCapabilities.HasAccelerometer = true;
            this._deviceCapabilities.PlaybackSynchronous = true;
            this._deviceCapabilities.VideoEraseAllCameras = true;
            this._deviceCapabilities.AudioLiveSupportedCount = Int32.MaxValue;
            this._deviceCapabilities.AudioPlaybackSupportedCount = Int32.MaxValue;
            this._deviceCapabilities.AudioLocalFilePlaybackSupportedCount = Int32.MaxValue;
            this._deviceCapabilities.DigitalInputs = 8;
            this._deviceCapabilities.DigitalOutputs = 2;
        }

        /// <summary>
        /// Configuration Features
        /// </summary>
        private void SetSupportedFeaturesConfiguration()
        {
            // Settings can be read and written individually, but whole configuration files cannot
            // be downloaded, uploaded or reset to factory defaults.
            this._deviceCapabilities.ConfigurationGet = true;
            this._deviceCapabilities.ConfigurationSet = true;
            this._deviceCapabilities.ConfigurationFileDownload = false;
            this._deviceCapabilities.ConfigurationFileUpload = false;
            this._deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
            this._deviceCapabilities.ConfigurationFactoryDefaults = false;
        }

        /// <summary>
        /// Device Connection Limit Features
        /// </summary>
        private void SetSupportedFeaturesMaxConnections()
        {
            // Each field keeps the last value assigned to it in this method.
            this._deviceCapabilities.MaxLiveConnectionsPerDevice = 16;
            this._deviceCapabilities.MaxPlaybackConnectionsPerDevice = 4;
            this._deviceCapabilities.MaxLiveConnectionsPerDevice = 4;
            this._deviceCapabilities.MaxVideoConnectionsPerDevice = 4;
            this._deviceCapabilities.MaxVideoConnectionsPerCamera = 4;
        }

        /// <summary>
        /// Live Features
        /// </summary>
        private void SetSupportedFeaturesLive()
        {
            // Live video can be paused and stopped, but not recorded locally.
            this._deviceCapabilities.Live = true;
            this._deviceCapabilities.LivePause = true;
            this._deviceCapabilities.LiveStop = true;
            this._deviceCapabilities.LiveLocalRecording = false;
        }

        /// <summary>
        /// Search
        /// </summary>
        private void SetSupportedFeaturesSearch()
        {
            // Of the search kinds listed here, only alarm search is enabled.
            this._deviceCapabilities.SearchForAlarms = true;
            this._deviceCapabilities.SearchForEvents = false;
            this._deviceCapabilities.SearchForMotion = false;
            this._deviceCapabilities.SearchForText = false;
            this._deviceCapabilities.SearchAnalyticsPixelChanges = false;
        }

        /// <summary>
        /// Ptz
        /// </summary>
        private void SetSupportedFeaturesPtz()
        {
            // Every PTZ control here is switched off, and the speed list holds a single zero.
            this._deviceCapabilities.PtzPresets = 0;
            this._deviceCapabilities.PtzSpeeds = new int[] { 0 };
            this._deviceCapabilities.PtzSpeedsDefaultIndex = -1;
            this._deviceCapabilities.PtzFocus = false;
            this._deviceCapabilities.PtzIris = false;
            this._deviceCapabilities.PtzPresetsGet = false;
            this._deviceCapabilities.PtzPresetsSet = false;
            this._deviceCapabilities.PtzPan = false;
            this._deviceCapabilities.PtzTilt = false;
            this._deviceCapabilities.PtzZoom = false;
            this._deviceCapabilities.PlaybackDigitalZoom = false;
        }

        /// <summary>
        /// Playback
        /// </summary>
        private void SetSupportedFeaturesPlayback()
        {
            // The default index picks an entry from the matching array: rewind index 0 selects
            // speed 1, fast-forward index 1 selects speed 2, and normal play index 0 selects the
            // only speed, 1.
            this._deviceCapabilities.PlaybackRewindSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
            this._deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            this._deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1, 2, 4, 8, 16, 32 };
            this._deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            this._deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1 };
            this._deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            // Paused playback can be stepped one frame at a time in either direction.
            this._deviceCapabilities.PlaybackPause = true;
            this._deviceCapabilities.PlaybackStop = true;
            this._deviceCapabilities.PlaybackFramePrevious = true;
            this._deviceCapabilities.PlaybackFrameNext = true;
            this._deviceCapabilities.PlaybackSeek = true;
        }

        /// <summary>
        /// Video and Data Actions
        /// </summary>
        private void SetSupportedFeaturesVideoDataActions()
        {
            // Device logs can be exported, but video cannot be marked as protected.
            this._deviceCapabilities.VideoProtect = false;
            this._deviceCapabilities.ExportDeviceLog = true;
        }

        /// <summary>
        /// The base constructor runs before this body.
        /// </summary>
        public MV3004DvrDriver(Device device)
            : base(device)
        {
            // Must run before the loops, since their bounds come from the capability counts it
            // sets.
            this.SetSupportedFeatures();
            // Clearing before adding keeps the list from growing if the device already holds
            // entries, so it ends with exactly AudioInputs entries: two, all false.
            device.AudioInputsEnabled.Clear();
            for (int i = 0; i < this._deviceCapabilities.AudioInputs; i++)
            {
                device.AudioInputsEnabled.Add(false);
            }
            device.DigitalInputs.Clear();
            // With DigitalInputs set to 8, this yields inputs numbered 0 through 7, the number
            // matching each one's list position.
            for (int i = 0; i < this._deviceCapabilities.DigitalInputs; i++)
            {
                DigitalInput digital = new DigitalInput();
                digital.Number = i;
                device.DigitalInputs.Add(digital);
            }
            device.DigitalOutputs.Clear();
            // With DigitalOutputs set to 2, this yields outputs numbered 0 and 1.
            for (int i = 0; i < this._deviceCapabilities.DigitalOutputs; i++)
            {
                DigitalOutput digital = new DigitalOutput();
                digital.Number = i;
                device.DigitalOutputs.Add(digital);
            }
        }
    }
}
