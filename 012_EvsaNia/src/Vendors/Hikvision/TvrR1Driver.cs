// Written from their subclass VeDVRDriver (TvrClasses.cs) and the factory (goVision, goVision2):
// the goVision recorders are recorders of the family's SDK, so they reuse the network recorder driver.
namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Driver of the goVision recorders: the network recorder driver (login, cameras, configuration
    /// through the SDK); its cameras are the recorder's fixed channels.
    /// </summary>
    public class TvrR1Driver : HikvisionNetraDriver
    {
        /// <summary>
        /// Runs after the network recorder constructor, so the capability set built by
        /// SetSupportedFeatures is the last one assigned to the device in this constructor.
        /// </summary>
        public TvrR1Driver(Device device)
            : base(device)
        {
            SetSupportedFeatures();
        }

        /// <summary>Adds the recorder's channels (DefaultCameras) as cameras, each with its camera data.</summary>
        protected virtual void GetCamerasFromDevice()
        {
            AddDefaultCameras(DefaultCameras);
            AddDefaultCameraData();
        }

        /// <summary>The capabilities of the goVision recorders: the set their subclass VeDVRDriver was written with.</summary>
        protected void SetSupportedFeatures()
        {
            // A new object is created and put on the device before it is filled, so every value
            // below lands on the object the device already holds; calling this again replaces the
            // whole set rather than merging.
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;
            // Connection limits: 24 per device for live, playback and video alike, 6 video
            // connections per camera, and 128 command connections.
            _deviceCapabilities.MaxCommandControlConnections = 128;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 24;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 24;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 6;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 24;
            _deviceCapabilities.DefaultPort = 8000;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp };
            _deviceCapabilities.MaxUserNameLength = 20;
            _deviceCapabilities.MaxPasswordLength = 20;
            // Default index 1 picks 2x from 1, 2, 4, 8, 16; the same list and default hold for
            // playing from a file.
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1f, 2f, 4f, 8f, 16f };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[] { 1f, 2f, 4f, 8f, 16f };
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;
            // Each slow speed halves the one before, down to 0.0625 (one sixteenth); default index
            // 0 picks normal speed 1x.
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1f, 0.5f, 0.25f, 0.125f, 0.0625f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            // A single entry, so index 0 is the only valid default; the live list below has the
            // same shape.
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            // Frame stepping is offered forward only, not backward.
            _deviceCapabilities.PlaybackFramePrevious = false;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.PosMode = PosMode.Disabled;
            // 127 presets; speeds run 1 to 7, and default index 5 picks speed 6.
            _deviceCapabilities.PtzPresets = 127;
            _deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
            _deviceCapabilities.PtzSpeedsDefaultIndex = 5;
            _deviceCapabilities.PtzDigitalFileSupported = true;
            _deviceCapabilities.PtzDigitalLiveSupported = true;
            _deviceCapabilities.PtzDigitalPlaybackSupported = true;
            _deviceCapabilities.PtzFocus = true;
            _deviceCapabilities.PtzIris = true;
            _deviceCapabilities.PtzPresetsGet = true;
            _deviceCapabilities.PtzPresetsSet = true;
            _deviceCapabilities.PtzPan = true;
            _deviceCapabilities.PtzTilt = true;
            _deviceCapabilities.PtzZoom = true;
            _deviceCapabilities.PtzTours = 1;
            _deviceCapabilities.AudioInputs = 16;
            _deviceCapabilities.AudioOutputs = 2;
            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            // Extensions are listed without a leading dot, here and for the firmware and exported
            // video files.
            _deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.CameraAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.FirmwareFileExtension = new string[] { "hex" };
            _deviceCapabilities.ExportProgress = false;
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportVideoProgressUpdates = false;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotsFromFile = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new string[] { "mp4", "VeDVR.video" };
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchForOther = true;
            _deviceCapabilities.SearchForText = false;
            // Two live streams against one playback stream.
            _deviceCapabilities.LiveStreams = 2;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.VideoProtect = true;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.SupportsMultiStream = true;
        }
    }

    /// <summary>Driver of the goVision 2.0 recorders: the goVision driver; IP cameras are added from their own camera list.</summary>
    public class TvrR2Driver : TvrR1Driver
    {
        public TvrR2Driver(Device device)
            : base(device)
        {
            // The base constructors have already run, including SetSupportedFeatures, so this
            // assignment replaces whatever configuration holder the inherited constructors set up;
            // the holder gets the device type and this driver.
            _configurationDevice = new TvrR2ConfigurationDeviceInterop(device.Type, this);
        }

        /// <summary>
        /// Builds a new panel on each call; its 32-character user name and 16-character password
        /// limits apply only to adding IP cameras and differ from the 20-character recorder login
        /// limits set in SetSupportedFeatures.
        /// </summary>
        public override CameraIpAddUi CameraIpAddGetUiPanel()
        {
            CameraIpAddUi cameraIpAddUi = new TvrR2CameraIpAddUi();

            cameraIpAddUi.MaxUsernameLength = 32;
            cameraIpAddUi.MaxPasswordLength = 16;

            return cameraIpAddUi;
        }
    }

    /// <summary>The configuration holder of the goVision 2.0 (and VeDVR) recorders.</summary>
    internal class TvrR2ConfigurationDeviceInterop : ConfigurationDeviceInterop
    {
        /// <summary>
        /// Passes both arguments straight to the base constructor and adds no behavior of its own.
        /// </summary>
        public TvrR2ConfigurationDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
            : base(deviceType, driver)
        {
        }
    }
}
