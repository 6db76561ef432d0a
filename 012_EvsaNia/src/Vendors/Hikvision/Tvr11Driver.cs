/*
 * Driver for the Tvr11 recorder built on the Hikvision Netra driver. The constructor fixes the
 * channel and alarm limits (16 channels, 4 alarm inputs, 1 alarm output), publishes the device
 * capabilities and then creates the configuration interop object, handing it this driver.
 * ConfigurationDeviceGet pulls each configuration section from the device into that object.
 * ConfigurationDeviceBulkGetUi wraps either a supplied device state or a fresh blank one in the
 * Netra configuration control, rebuilding oversized blank alarm lists to the limits. The two
 * PtzStop overloads end a live PTZ move through the SDK or stop the digital zoom timer, and the
 * timestamped one also records the stop time per camera.
 */
using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    public class Tvr11Driver : HikvisionNetraDriver
    {
        public new const DeviceType Type = DeviceType.Tvr11;

        public Tvr11Driver(Device device)
            : base(device)
        {
            // These limits are assigned before SetSupportedFeatures runs and before the interop
            // object is created, so those steps see the Tvr11 values in the fields.
            _maxChannels = 16;
            _maxOutputAlarms = 1;
            _maxInputAlarms = 4;
            _defaultCameras = 16;

            SetSupportedFeatures();

            _configurationDevice = new Tvr11ConfigurationDeviceInterop(device.Type, this);
        }

        /// <summary>
        /// A null state means a blank bulk template: a new state is built, its alarm lists are
        /// reset if they exceed the limits, and the mode becomes BulkBlank; otherwise the object
        /// must be a HikvisionStateDevice and the mode stays BulkFromDevice.
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(object deviceStateObject)
        {
            HikvisionStateDevice deviceState;
            ConfigMode mode = ConfigMode.BulkFromDevice;

            if (deviceStateObject == null)
            {
                deviceState = new HikvisionStateDevice(this, DefaultCameras-1);
                // Only lists that are too long cause a reset; for example, 8 inputs and 1 output
                // exceed the limit of 4 inputs, so both lists are rebuilt to 4 and 1, while lists
                // at or under the limits are kept.
                if ((deviceState.AlarmState.OutputAlarms.Count > _maxOutputAlarms) ||
                    (deviceState.AlarmState.InputAlarms.Count > _maxInputAlarms))
                {
                    BulkblankInitAlm(deviceState);
                }

                deviceStateObject = deviceState;
                mode = ConfigMode.BulkBlank;
            }

            // A non-null object of any other type throws InvalidCastException here.
            deviceState = (HikvisionStateDevice)deviceStateObject;
            _configurationNetraDeviceUiControl = 
                new HikvisionNetraDeviceConfigurationUi(deviceState);
            _configurationNetraDeviceUiControl.ConfigMode = mode;

            return _configurationNetraDeviceUiControl;
        }

        /// <summary>
        /// Replaces both alarm lists with exactly _maxInputAlarms inputs and _maxOutputAlarms
        /// outputs in default state, which is 4 and 1 for this driver; any settings in the old
        /// entries are discarded.
        /// </summary>
        protected void BulkblankInitAlm(HikvisionStateDevice deviceState)
        {
            deviceState.AlarmState.InputAlarms.Clear();
            deviceState.AlarmState.OutputAlarms.Clear();
            for (int index = 0; index < _maxInputAlarms; index++)
            {
                deviceState.AlarmState.InputAlarms.Add(new HikvisionStateDeviceAlarmInput());
            }

            for (int index = 0; index < _maxOutputAlarms; index++)
            {
                deviceState.AlarmState.OutputAlarms.Add(new HikvisionStateDeviceAlarmOutput());
            }
        }


		/// <summary>
		/// Each section assigned here is replaced by a fresh read from the device, and
		/// UpdateDigitalAlarmIO runs only after all of them are stored.
		/// </summary>
		protected override void ConfigurationDeviceGet()
		{
            _configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();
            _configurationDevice.CameraConfiguration = GetCameraConfiguration(false);
            _configurationDevice.NetworkConfig = GetNetworkConfig();
            _configurationDevice.NotificationConfig = GetNotificationConfig_V30();
            _configurationDevice.SerialConfiguration = GetSerialConfig();
            _configurationDevice.DeviceDateTime = GetDeviceDateTime();
            _configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
            _configurationDevice.HolidaysConfig = GetDeviceHolidaysConfig();
            _configurationDevice.VStreamConfig = GetZeroChannelConfig();
            _configurationDevice.TextInsertionCfg = GetDeviceTextInsertConfig();
            _configurationDevice.AdvNetConfig = GetNetraAdvancedNetworkConfig();
            UpdateDigitalAlarmIO();
		}

        /// <summary>
        /// Only the telnet and RTSP settings are read from the device; the network storage part is
        /// a new default NET_DVR_NET_DISKCFG value.
        /// </summary>
        protected override AdvancedNetworkConfiguration GetNetraAdvancedNetworkConfig()
        {
            AdvancedNetworkConfiguration config = new AdvancedNetworkConfiguration();

            config.NetStorageCfg = new NET_DVR_NET_DISKCFG();
            config.NetTelnetCfg = GetNeworkTelnetConfiguration();
            config.RtspCfg = GetNetworkRtspPort();

            return config;
        }

        /// <summary>
        /// Set the capabilities of this device.
        /// </summary>
        protected void SetSupportedFeatures()
        {
            // The capabilities object is attached to the device before it is filled in, so the
            // device sees the values set below through that same object.
            _deviceCapabilities = new DeviceCapabilities();

            _device.Capabilities = _deviceCapabilities;

            _deviceCapabilities.MaxCommandControlConnections = 128;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 24;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 24;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 6;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 24;

            _deviceCapabilities.DefaultPort = 8000;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp,
                                                                                    VideoStreamingProtocol.Udp,
                                                                                    VideoStreamingProtocol.Multicast};
            _deviceCapabilities.MaxUserNameLength = 20;		
	        _deviceCapabilities.MaxPasswordLength = 20;

            // The default indices choose 2x fast forward (index 1), 1x rewind (index 0) and normal
            // play speed 1 (index 0), from a play list that steps down by halves to 1/16.
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[]{ 1, 2, 4, 8 };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[]{ 1, 2, 4, 8 };
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;

            _deviceCapabilities.PlaybackRewindSpeeds = new float[]{ 1, 2, 4 };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;

            _deviceCapabilities.PlaybackPlaySpeeds = new float[]{ 1, 0.5f, 0.25f, 0.125f, 0.0625f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            // Each bandwidth list has a single entry, so index 0 (1024 kbps) is the only choice
            // for both playback and live.
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[]{1024};
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.LiveBandwidthsKbps = new int[]{1024};
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.Live = true;
			_deviceCapabilities.LivePause = true;
			_deviceCapabilities.LiveStop = true;
            _deviceCapabilities.VStream = true;
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;

			_deviceCapabilities.PlaybackPause = true;
			_deviceCapabilities.PlaybackStop = true;
			_deviceCapabilities.PlaybackFramePrevious = true;
			_deviceCapabilities.PlaybackFrameNext = true;
			_deviceCapabilities.PlaybackSeek = true;

			_deviceCapabilities.LiveLocalRecording = true;

            // PTZ speeds run from 1 to 7, and default index 5 picks speed 6.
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
            _deviceCapabilities.PtzToursPlaying = true;
            _deviceCapabilities.PtzToursRecording = true;
            _deviceCapabilities.PtzCombined = true;
            _deviceCapabilities.PtzAutoFocus = true;

            _deviceCapabilities.AudioInputs = 16;
            _deviceCapabilities.AudioOutputs = 1;
            _deviceCapabilities.DigitalOutputs = 1;

			_deviceCapabilities.ConfigurationGet = true;
			_deviceCapabilities.ConfigurationSet = true;
			_deviceCapabilities.ConfigurationFileDownload = true;
			_deviceCapabilities.ConfigurationFileUpload = true;
			_deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };

			_deviceCapabilities.Diagnostics = true;
			_deviceCapabilities.DiskAnalysis = true;
			_deviceCapabilities.CameraAnalysis = true;

			_deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.ExportProgress = false;
			_deviceCapabilities.FirmwareFileExtension = new string[] { "dav" };

			_deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
			_deviceCapabilities.ExportSnapshotsFromFile = true;
			_deviceCapabilities.ExportSnapshotsFromDevice = true;
            _deviceCapabilities.ExportVideoProgressUpdates = false;
			_deviceCapabilities.ExportedVideoFileExtensions = new string[] { "mp4", "TVR11.video" };

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForOther = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = false;

			_deviceCapabilities.LiveStreams = 2;
			_deviceCapabilities.PlaybackStreams = 1;

            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.ConfigurationFactoryDefaults = true;
            _deviceCapabilities.SupportsMultiStream = true;
            _deviceCapabilities.SupportNetworkStatistics = true;

        }

        /// <summary>
        /// When the camera has PTZ enabled and the video is live, the last PTZ command is sent
        /// again on the live handle with 1 as the final argument to stop it; otherwise only a
        /// running digital zoom timer is stopped. If no camera data exists for the video, the
        /// method returns without doing anything, and video itself must not be null.
        /// </summary>
        public override void PtzStop(Video video)
        {
            Camera camera = video.Camera;

            HikvisionDriver.CameraData camData = GetCameraData(video);
            if (camData == null)
            {
                return;
            }

            if (camera.PtzEnabled && video.IsLive)
            {
                if (!HikvisionInterop.NET_DVR_PTZControl(
                    camData.LiveHandle,
                    (int)camData.PtzCommandPrevious,
                    1)) //1
                {
                    HandleError();
                }

                // Cleared even when the SDK call fails and HandleError runs, so a later stop sends
                // PtzCommand.None.
                camData.PtzCommandPrevious = PtzCommand.None;
            }
            else
            {
                if (camData.DigitalZoomTimer.Enabled)
                {
                    camData.DigitalZoomTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Records dateTimeStamp as the camera's latest stop time, inserting a new entry or
        /// overwriting an old one, then performs the same stop as the other overload; the time is
        /// stored even when no camera data is found.
        /// </summary>
        public override void PtzStop(Video video, DateTime dateTimeStamp)
        {
            // A null video or camera returns before anything is recorded, because the camera is
            // the dictionary key.
            if (video == null || video.Camera == null)
            {
                return;
            }
            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
            {
                _PtzCamerasStoptime[video.Camera] = dateTimeStamp;
            }
            else
            {
                _PtzCamerasStoptime.Add(video.Camera, dateTimeStamp);
            }
            Camera camera = video.Camera;

            HikvisionDriver.CameraData camData = GetCameraData(video);
            if (camData == null)
            {
                return;
            }

            if (camera.PtzEnabled && video.IsLive)
            {
                if (!HikvisionInterop.NET_DVR_PTZControl(
                    camData.LiveHandle,
                    (int)camData.PtzCommandPrevious,
                    1)) //1
                {
                    HandleError();
                }

                camData.PtzCommandPrevious = PtzCommand.None;
            }
            else
            {
                if (camData.DigitalZoomTimer.Enabled)
                {
                    camData.DigitalZoomTimer.Stop();
                }
            }
        }
    }
}
