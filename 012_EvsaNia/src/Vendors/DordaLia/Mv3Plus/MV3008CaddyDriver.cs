/*
 * Describes what an MV3008 caddy device can do by filling one DeviceCapabilities object and
 * attaching it to the device. The constructor runs the base hard-drive caddy driver first and then
 * SetSupportedFeatures. SetSupportedFeatures sets the general flags and calls one helper per
 * feature group (configuration, live, playback, PTZ, search, connection limits, video data
 * actions), and each helper writes into the same shared _deviceCapabilities. Only after the
 * capabilities exist does the constructor add one disabled entry per audio input, so the device's
 * audio-input list matches AudioInputs.
 */
using System;
using EvsaNia.Vendors.DordaLia.Mv3Plus;


namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Adds no behaviour of its own to the hard-drive caddy driver; it only supplies the capability
    /// set for this device type.
    /// </summary>
    public class MV3008CaddyDriver : Mv3PlusHardDriveCaddyDriver
    {
        public const DeviceType Type = DeviceType.MV3008Caddy;

        /// <summary>
        /// The base constructor clears device.AudioInputsEnabled before this body runs, so the list
        /// ends with exactly AudioInputs entries (two here), all false.
        /// </summary>
        public MV3008CaddyDriver(Device device)
            : base(device)
        {
            // Must come before the loop, because the loop bound reads AudioInputs, which is only
            // set inside SetSupportedFeatures.
            SetSupportedFeatures();
            for (var inputsCount = 0; inputsCount < _deviceCapabilities.AudioInputs; inputsCount++)
                device.AudioInputsEnabled.Add(false);
        }

        private void SetSupportedFeatures()
        {
            // A fresh object replaces any earlier capabilities, and the device and the driver then
            // share this one instance, so every later assignment in the helpers is visible through
            // _device.Capabilities.
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;

            _deviceCapabilities.IsDvr = false;
            _deviceCapabilities.DefaultPort = 80;

            // No streaming protocol is offered, which fits LiveStreams being zero and every live
            // feature being switched off in SetSupportedFeaturesLive.
            _deviceCapabilities.StreamingProtocols = new[]
            {VideoStreamingProtocol.None};
            _deviceCapabilities.MaxUserNameLength = 12;
            _deviceCapabilities.MaxPasswordLength = 8;

            _deviceCapabilities.AudioInputs = 2;
            _deviceCapabilities.AudioOutputs = 1;
            _deviceCapabilities.LiveStreams = 0;
            _deviceCapabilities.PlaybackStreams = 1;

            _deviceCapabilities.Diagnostics = false;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = false;
            _deviceCapabilities.FirmwareFileExtension = new[] {"bin"};

            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportVideoFromFile = true;
            _deviceCapabilities.ExportVideoMode = ExportVideoMode.MultipleCameras;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotsFromFile = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new[] { "MV3008Caddy.video" };

            _deviceCapabilities.Reboot = false;
            _deviceCapabilities.PosMode = PosMode.InBand;

            //Supported features configuration
            SetSupportedFeaturesConfiguration();
            //Supported features Live
            SetSupportedFeaturesLive();
            //Supported featurs Playback
            SetSupportedFeaturesPlayback();
            //Supported Features PTZ
            SetSupportedFeaturesPtz();
            //Supported features Search
            SetSupportedFeaturesSearch();
            //Supported Features Max Connections
            SetSupportedFeaturesMaxConnections();
            //Supported Features For Video Data Actions
            SetSupportedFeaturesVideoDataActions();
            //Autodiscover
            _deviceCapabilities.AutoDiscoverable = DeviceCapabilities.AutoDiscoverableType.Custom;
            _deviceCapabilities.AutoDiscoverableStatusChecking = DeviceCapabilities.StatusCheckingType.Custom;

            _deviceCapabilities.SupportsGps = true;
            _deviceCapabilities.HasAccelerometer = true;
            // int.MaxValue puts no practical cap on the number of audio playbacks.
            _deviceCapabilities.AudioPlaybackSupportedCount = int.MaxValue;
            _deviceCapabilities.AudioLocalFilePlaybackSupportedCount = int.MaxValue;
        }

        private void SetSupportedFeaturesConfiguration()
        {
            _deviceCapabilities.ConfigurationGet = false;
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.ConfigurationFileDownload = false;
            _deviceCapabilities.ConfigurationFileUpload = false;
            _deviceCapabilities.ConfigurationFactoryDefaults = false;
        }

        /// <summary>
        /// MaxLiveConnectionsPerDevice is assigned twice here and ends at 4, the same as every
        /// other limit in this method.
        /// </summary>
        private void SetSupportedFeaturesMaxConnections()
        {
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 16;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 4;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 4;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 4;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 4;
        }

        private void SetSupportedFeaturesVideoDataActions()
        {
            _deviceCapabilities.VideoProtect = false;
            _deviceCapabilities.ExportDeviceLog = false;
        }

        /// <summary>
        /// Live viewing is off entirely, and the base caddy driver's LiveVideoShow reports a
        /// failure for any live request.
        /// </summary>
        private void SetSupportedFeaturesLive()
        {
            _deviceCapabilities.Live = false;
            _deviceCapabilities.LiveLocalRecording = false;
            _deviceCapabilities.LivePause = false;
            _deviceCapabilities.LiveStop = false;
        }

        private void SetSupportedFeaturesSearch()
        {
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = false;
            _deviceCapabilities.SearchForMotion = false;
            _deviceCapabilities.SearchForText = false;
            _deviceCapabilities.SearchAnalyticsPixelChanges = false;
        }

        private void SetSupportedFeaturesPtz()
        {
            // With no presets, a single speed of 0 and a default index of -1, no PTZ speed is
            // selectable, and every movement flag below is off.
            _deviceCapabilities.PtzPresets = 0;
            _deviceCapabilities.PtzSpeeds = new[] {0};
            _deviceCapabilities.PtzSpeedsDefaultIndex = -1;
            _deviceCapabilities.PtzFocus = false;
            _deviceCapabilities.PtzIris = false;
            _deviceCapabilities.PtzPresetsGet = false;
            _deviceCapabilities.PtzPresetsSet = false;
            _deviceCapabilities.PtzPan = false;
            _deviceCapabilities.PtzTilt = false;
            _deviceCapabilities.PtzZoom = false;
            _deviceCapabilities.PlaybackDigitalZoom = false;
        }

        private void SetSupportedFeaturesPlayback()
        {
            _deviceCapabilities.PlaybackSynchronous = true;
            // Rewind and fast-forward share the doubling ladder from 1x to 32x; rewind defaults to
            // index 0 (1x) and fast-forward to index 1 (2x).
            _deviceCapabilities.PlaybackRewindSpeeds = new[] { 1.0f, 2.0f, 4.0f, 8.0f, 16.0f, 32.0f };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackFastForwardSpeeds = new [] {1.0f, 2.0f, 4.0f, 8.0f, 16.0f, 32.0f};
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            // Normal play offers a single 1x speed, so index 0 is the only valid default.
            _deviceCapabilities.PlaybackPlaySpeeds = new[] {1.0f};
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
        }
    }
}
