/*
 * Driver for the Tvr12 HD recorder built on TvRecorderDriver; apart from its constructor it only
 * publishes the device's capabilities. SetSupportedFeatures reuses a capabilities object already
 * attached to the device and fills in a new one only when none exists, so the values below apply
 * only when no object is present yet.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
	/// <summary>
	/// Has no access modifier, so it is internal to its assembly.
	/// </summary>
	class Tvr12HdDriver : TvRecorderDriver
	{
        new public const DeviceType Type = DeviceType.Tvr12HD;

		/// <summary>
		/// Capabilities are resolved once, right after the base constructor has run.
		/// </summary>
		public Tvr12HdDriver(Device device) : base(device)
		{
            SetSupportedFeatures();
		}

        private void SetSupportedFeatures()
        {
			// An existing object is kept as it is: none of the settings below are applied to it,
			// even those that differ from what it holds.
			if (_device.Capabilities != null)
			{
				_deviceCapabilities = _device.Capabilities;
				return;
			}
            // The new object is attached to the device before it is filled, so the device sees
            // each value set below through that same object.
            _deviceCapabilities = new DeviceCapabilities();

            _device.Capabilities = _deviceCapabilities;

			_deviceCapabilities.MaxCommandControlConnections = 128;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 128;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 128;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 16;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 128;

            _deviceCapabilities.IpCamerasStartingIndex = 33; //this index controls where the digital camera IDs start

			_deviceCapabilities.DefaultPort = 8000;
			_deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, 
																					VideoStreamingProtocol.Udp,
																					VideoStreamingProtocol.Multicast };
			_deviceCapabilities.MaxUserNameLength = 16;		
			_deviceCapabilities.MaxPasswordLength = 16;

            // The default indices choose 2x fast forward (index 1), 1x rewind and normal play
            // speed (index 0 each), and the play speeds step down by halves to 1/16.
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[]{ 1, 2, 4, 8 };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[]{ 1, 2, 4, 8 };
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;

            _deviceCapabilities.PlaybackRewindSpeeds = new float[]{ 1, 2, 4 };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackPlaySpeeds = new float[]{ 1, 0.5f, 0.25f, 0.125f, 0.0625f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            // Each bandwidth list has a single entry, which leaves 1024 kbps as the only playback
            // and live option.
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[]{1024};
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.LiveBandwidthsKbps = new int[]{1024};
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

			_deviceCapabilities.Live = true;
			_deviceCapabilities.LivePause = true;
			_deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;

			_deviceCapabilities.PlaybackPause = true;
			_deviceCapabilities.PlaybackStop = true;
			_deviceCapabilities.PlaybackFramePrevious = true;
			_deviceCapabilities.PlaybackFrameNext = true;
			_deviceCapabilities.PlaybackSeek = true;

			_deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.PtzPresets = 127;
            // Default index 5 picks speed 6 from the range 1 to 7.
            _deviceCapabilities.PtzSpeeds = new int[]{1, 2, 3, 4, 5, 6, 7};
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
            _deviceCapabilities.PtzToursPlaying = true;
            _deviceCapabilities.PtzToursRecording = true;
            _deviceCapabilities.PtzCombined = true;
            _deviceCapabilities.PtzAutoFocus = true;

            _deviceCapabilities.AudioInputs = 16;
            _deviceCapabilities.AudioOutputs = 1;
            _deviceCapabilities.DigitalOutputs = 4;

			_deviceCapabilities.ConfigurationGet = true;
            // Configuration can be read but not written from here; together with
            // ConfigurationByWebPageOnly this marks the device as configured through its web page.
            _deviceCapabilities.ConfigurationSet = false;    //not supported by device, but configured of off
            _deviceCapabilities.ConfigurationByWebPageOnly = true;
			_deviceCapabilities.ConfigurationFileDownload = true;
			_deviceCapabilities.ConfigurationFileUpload = true;
			_deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };

			_deviceCapabilities.Diagnostics = true;
			_deviceCapabilities.DiskAnalysis = true;
			_deviceCapabilities.CameraAnalysis = true;

			_deviceCapabilities.FirmwareUpgrade = true;
			// Export progress is reported, while per-video progress updates stay off.
			_deviceCapabilities.ExportProgress = true;
			_deviceCapabilities.FirmwareFileExtension = new string[] { "dav" };

			_deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
			_deviceCapabilities.ExportSnapshotsFromFile = true;
			_deviceCapabilities.ExportSnapshotsFromDevice = true;
            _deviceCapabilities.ExportVideoProgressUpdates = false;
			_deviceCapabilities.ExportedVideoFileExtensions = new string[] { "mp4", "video" };

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForOther = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = true;

			_deviceCapabilities.LiveStreams = 2;
			_deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.VStream = true;

            _deviceCapabilities.Reboot = true;
            // Marked as both DVR and NVR, with decoder support and video content analytics
            // enabled, while factory-default reset is not offered.
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.IsNvr = true;
            _deviceCapabilities.ConfigurationFactoryDefaults = false;
            _deviceCapabilities.VideoContentAnalytics = true;
            _deviceCapabilities.SupportsMultiStream = true;
            _deviceCapabilities.SupportNetworkStatistics = true;
            _deviceCapabilities.SupportsDecoder = true;
        }
	}
}
