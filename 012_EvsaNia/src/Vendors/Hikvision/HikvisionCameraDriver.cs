/*
 * Drives a networked video recorder through a native SDK reached via HikvisionInterop and through
 * ISAPI HTTP commands, on top of TvRecorderDriver. The constructor fills a fixed set of default
 * capabilities. ConnectSync logs in, keeps the returned id in _userId, and then in a fixed order
 * refreshes device facts, cameras, titles, MAC address, model capabilities and alarm arming, so
 * the SDK calls made after it depend on that login. Seeking, PTZ, live preview and arming all keep
 * their SDK handles in per-camera data fetched with GetCameraData. Recording and license-plate or
 * people-density searches post XML to ISAPI and read results in pages of 50.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;

using EvsaNia.Vendors.Hikvision.IsApi;


namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Recorder driver that combines SDK calls and ISAPI HTTP requests; most device state lives in
    /// inherited fields such as _device, _userId and _cameraData.
    /// </summary>
    internal class HikvisionCameraDriver : TvRecorderDriver
    {
        /// <summary>
        /// Device type value this driver is registered under.
        /// </summary>
        public const DeviceType Type = DeviceType.EncoderHikvision;

        /// <summary>
        /// Background worker that runs the ISAPI notification loop; it is kept in this field so
        /// that a running worker can be cancelled before a new one is started.
        /// </summary>
        private BackgroundWorker _notificationWorkerForIsapi;

        /// <summary>
        /// Returns a Form whose Tag carries the result of opening the device's web configuration
        /// page. It returns null when the device is offline or when building the page throws; the
        /// exception path logs the message and marks the device disconnected.
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            // IsDeviceOnline already marks the device offline on failure, so only null has to be
            // returned here.
            if (!IsDeviceOnline())
            {
                return null;
            }

            try
            {
                return LoadWebPage();
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
                SetDeviceOffline();
                return null;
            }
        }

        /// <summary>
        /// Builds the configuration URL from the protocol, host and port, then opens it in the
        /// embedded browser. Port choice: _webPort if it is above zero, otherwise the HTTP port
        /// from the device's network config; for example, with _webPort 0 and a reported HTTP port
        /// of 80 the URL ends in ":80".
        /// </summary>
        private Form LoadWebPage()
        {
            var networkConfig = GetConfigurationForNetwork_V30();
            var url = string.Empty;

            var httpPortValue = _webPort <= 0 ? networkConfig.HttpPort : _webPort;
            var protocol = "http";
            // HTTPS needs both the capability and the device's UseSSL flag; when both are set, the
            // HTTPS port from GetHttpsConfig replaces whichever HTTP port was picked above.
            if (_device.Capabilities.SupportHttps && _device.UseSSL)
            {
                var httpsConfig = GetHttpsConfig();
                httpPortValue = httpsConfig.HttpsPort;
                protocol = "https";
            }

            // A literal IP is used as given. IPv6 goes in square brackets, as URL syntax requires.
            // For any other AddressType value, url keeps its empty starting value.
            if (IPAddress.TryParse(_device.Address, out var addr))
            {
                if (_device.AddressType == AddressType.IPv4)
                {
                    url = $"{protocol}://{_device.Address}:{httpPortValue}";
                }
                else if (_device.AddressType == AddressType.IPv6)
                {
                    url = $"{protocol}://[{_device.Address}]:{httpPortValue}";
                }
            }
            else
            {
                var address = string.Empty;
                var port = 0;
                // A host name goes through DDNS resolution first. Only the resolved address goes
                // into the URL; the port still comes from httpPortValue.
                ResolveDdnsConnection(_device.Address, _device.Port, _device.UserName, _device.Password, out address, out port);
                url = $"{protocol}://{address}:{httpPortValue}";
            }

            var title = $"{CoordinatorText.GetText(TextId.FormDeviceConfiguration_Title)} - {Device.Title}";
            var retValue = OpenWebBrowser32Config(url, title);
            // The Form only carries the browser call's return value in its Tag; it is not shown
            // here.
            return new Form { Tag = retValue };
        }

        /// <summary>
        /// Does nothing for this driver; configuration is shown through the web page.
        /// </summary>
        protected override void ConfigurationDeviceGet()
        {

        }

        /// <summary>
        /// Does nothing for this driver.
        /// </summary>
        protected override void ConfigurationCameraGet(Camera camera)
        {

        }

        /// <summary>
        /// Reports the current Device object without querying the device.
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            FireConfigurationDeviceRetrieved(Device);
        }

        /// <summary>
        /// Reports the given camera object as it stands, without querying the device.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {
            FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// Runs a synchronous connection test. On failure it also marks the device offline as a
        /// side effect.
        /// </summary>
        private bool IsDeviceOnline()
        {
            var available = TestConnectionSync();
            if (!available)
            {
                SetDeviceOffline();
            }
            return available;
        }

        /// <summary>
        /// The order matters: the flag is cleared first, then every connection type is reported as
        /// disconnected, then the configuration-changed event lets listeners see the new
        /// IsConnected value.
        /// </summary>
        private void SetDeviceOffline()
        {
            Device.IsConnected = false;
            FireDeviceDisconnected(this, ConnectionType.All);
            FireConfigurationDeviceChanged(Device);
        }

        /// <summary>
        /// Reads the channel name from the V40 picture configuration of the given channel number.
        /// </summary>
        public override String GetIPChannelName(int channelNumber)
        {
            var config = GetPicCameraConfigV40(channelNumber);
            return config.ChannelName;
        }


        /// <summary>
        /// The counts set here are defaults. ConnectSync replaces _defaultCameras and the alarm
        /// counts with the numbers the device reports at login.
        /// </summary>
        public HikvisionCameraDriver(Device device) : base(device)
        {
            _maxChannels = 16;
            _defaultCameras = 1;
            _maxOutputAlarms = 1;
            _maxInputAlarms = 16;

            // SetSupportedFeatures also assigns the capabilities object to _device, so it has to
            // run before anything reads Device.Capabilities.
            SetSupportedFeatures();
        }

        /// <summary>
        /// Creates a new DeviceCapabilities object that replaces any existing one on the device.
        /// Later steps overwrite some of these values: ConnectSync resets IsNvr, IsDvr,
        /// IpCamerasStartingIndex and MaxNumberOfIpCameras; GetCameraModel adds rewind speeds for
        /// TVE models; UpdateIpCamerasCapabilities sets SupportHttps.
        /// </summary>
        private void SetSupportedFeatures()
        {
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;

            _deviceCapabilities.MaxCommandControlConnections = 128;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 128;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 128;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 16;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 128;

            // IP channels start at 33 only until ConnectSync stores the device's own
            // StartIpChannel.
            _deviceCapabilities.IpCamerasStartingIndex = 33;
            _deviceCapabilities.DefaultPort = 8000;
            _deviceCapabilities.StreamingProtocols = new[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp, VideoStreamingProtocol.Multicast };
            _deviceCapabilities.MaxUserNameLength = 16;
            _deviceCapabilities.MaxPasswordLength = 16;
            // Each default index points into its array. Index 1 picks 2x fast forward. Play-speed
            // index 0 picks 1x, and the slower entries halve down to 1/16.
            _deviceCapabilities.PlaybackFastForwardSpeeds = new[] { 1f, 2f, 4f, 8f };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new[] { 1f, 2f, 4f, 8f };
            _deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;
            _deviceCapabilities.PlaybackPlaySpeeds = new[] { 1f, 1 / 2f, 1 / 4f, 1 / 8f, 1 / 16f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackBandwidthsKbps = new[] { 1024 };
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            _deviceCapabilities.LiveBandwidthsKbps = new[] { 1024 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PosMode = PosMode.Disabled;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            // Stays false unless GetCameraModel finds a TVE model or serial number and turns it
            // on.
            _deviceCapabilities.PlaybackFramePrevious = false;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.PtzPresets = 300;
            _deviceCapabilities.PtzSpeeds = new[] { 1, 2, 3, 4, 5, 6, 7 };
            // Index 5 selects speed 6 from the list 1 to 7.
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
            // Configuration is read-only and goes through the web page; setting it and factory
            // reset are both off.
            _deviceCapabilities.ConfigurationSet = false;
            _deviceCapabilities.ConfigurationByWebPageOnly = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            _deviceCapabilities.ConfigurationFileExtension = new[] { "cfg" };
            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = false;
            _deviceCapabilities.CameraAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.ExportProgress = true;
            _deviceCapabilities.FirmwareFileExtension = new[] { "dav" };
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportSnapshotsFromFile = true;
            _deviceCapabilities.ExportSnapshotsFromDevice = true;
            _deviceCapabilities.ExportVideoProgressUpdates = false;
            _deviceCapabilities.ExportedVideoFileExtensions = new[] { "mp4", "video" };
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForOther = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.SearchForVcaAlarms = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = false;
            _deviceCapabilities.LiveStreams = 2;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.VStream = false;
            _deviceCapabilities.Reboot = true;
            // These starting values are recomputed from the reported channel counts once
            // ConnectSync logs in.
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.IsNvr = false;
            _deviceCapabilities.ConfigurationFactoryDefaults = false;
            _deviceCapabilities.VideoContentAnalytics = true;
            _deviceCapabilities.SupportsMultiStream = true;
            _deviceCapabilities.SupportsDecoder = true;
            _deviceCapabilities.SynchronousPlayback = false;
        }

        /// <summary>
        /// Logs in over the SDK and fills device and camera state from what the device reports. Any
        /// exception after login aborts the remaining steps, and _isConnected and the connected
        /// event are then skipped.
        /// </summary>
        public override void ConnectSync()
        {
            var ptrDeviceInfoV30 = IntPtr.Zero;

            try
            {
                // Listeners can cancel the connect. Returning here still runs the finally block,
                // and freeing a zero pointer with FreeHGlobal does nothing.
                var e = new CancelEventArgs();
                FireDeviceConnecting(Device, ConnectionType.CommandAndControl, e);
                if (e.Cancel)
                {
                    return;
                }

                // Unmanaged buffer that the login call fills with device information; the finally
                // block releases it on every path.
                var deviceInfo = new DeviceInfo_V30();
                var sizeOfDeviceInfo = Marshal.SizeOf(deviceInfo);
                ptrDeviceInfoV30 = Marshal.AllocHGlobal(sizeOfDeviceInfo);
                Marshal.StructureToPtr(deviceInfo, ptrDeviceInfoV30, false);
                var address = string.Empty;
                var port = 0;

                // For DDNS, a resolution failure is only logged. ResolveDeviceAddress then
                // receives whatever address holds, which is still empty if resolution threw. The
                // login uses _device.Port, not the resolved port.
                if (_device.AddressType == AddressType.Ddns)
                {
                    try
                    {
                        ResolveDdnsConnection(_device.Address, _device.Port, _device.UserName, _device.Password, out address, out port);
                    }
                    catch (Exception ex)
                    {
                        FireLogWarning(ex.Message);
                    }
                    address = ResolveDeviceAddress(address);
                }
                else
                {
                    address = _device.Address;
                }

                // UseSecurePort selects the V31 login, which takes one extra argument set to 1.
                // Both logins fill the same device-info buffer.
                if (Device.UseSecurePort)
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V31(address, _device.Port, _device.UserName, _device.Password, 1, ptrDeviceInfoV30);
                }
                else
                {
                    _userId = HikvisionInterop.NET_DVR_Login_V30(address, _device.Port, _device.UserName, _device.Password, ptrDeviceInfoV30);
                }

                // A negative user id means the login failed. The thrown message includes the
                // device title.
                if (_userId < 0)
                {
                    throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionCommonCouldNotConnectToDevice), _device.Title));
                }

                // Copies the filled buffer back into managed memory, since the SDK wrote into
                // unmanaged memory.
                deviceInfo = (DeviceInfo_V30)Marshal.PtrToStructure(ptrDeviceInfoV30, typeof(DeviceInfo_V30));
                DeviceInfo = deviceInfo;
                // A hybrid device with both IP and analog channels ends up with both flags true.
                Device.Capabilities.IsNvr = deviceInfo.IpChannels > 0;
                Device.Capabilities.IsDvr = deviceInfo.AnalogChannels > 0;
                _maxInputAlarms = deviceInfo.AlarmInputs;
                _maxOutputAlarms = deviceInfo.AlarmOutputs;
                Device.Capabilities.IpCamerasStartingIndex = deviceInfo.StartIpChannel;
                Device.Capabilities.MaxNumberOfIpCameras = deviceInfo.IpChannels;
                // Slot base indexes used to map camera slots to SDK channels. For example,
                // UpdateCameraTitleForAnalogChannels adds AnalogChannelToSlotIndexBase to each
                // slot.
                AnalogChannelToSlotIndexBase = deviceInfo.AnalogChannelStartIndex;
                DigitalChannelToSlotIndexBase = deviceInfo.StartIpChannel;
                // The serial number is a fixed-size byte array padded with NUL bytes. It is
                // decoded as UTF-8 and the trailing NULs are trimmed.
                Device.SerialNumber = Encoding.UTF8.GetString(deviceInfo.SerialNumber).TrimEnd('\0'); ;
                Device.Model = DeviceTypeConverter.GetDisplayText(Device.Type);
                // The number of analog channels becomes the number of cameras created below.
                _defaultCameras = deviceInfo.AnalogChannels;

                // The firmware version is set only when the V40 config is available. The same
                // value, possibly null, is passed to GetCameraModel, which returns early on null.
                var deviceConfig = GetDeviceConfiguration_V40();
                if (deviceConfig != null)
                {
                    Device.FirmwareVersion = deviceConfig.FirmwareVersion;
                }

                ValidateSerialNumber();

                // The order matters: cameras must exist before titles, model data, MAC lookup and
                // capability checks run, because those loop over Device.Cameras.
                Device.CamerasFoundInDevice = _defaultCameras;
                UpdateDeviceNetwork();
                AddDefaultCameras(_defaultCameras);

                UpdateCameraTitleForAnalogChannels();

                var physicalAddress = GetMacAddress();
                Device.MacAddress = Utility.FormatMacAddress(physicalAddress);

                GetCameraModel(deviceConfig);

                UpdateIpCamerasCapabilities(Device);

                // Arming comes after the capability checks, because GuardingChannel chooses
                // cameras by the thermometry, ANPR and smart-calibration flags set above.
                GuardingChannel();

                // The connected flag and event are set only after every step above has finished
                // without throwing.
                _isConnected = true;

                FireDeviceConnected(Device, ConnectionType.CommandAndControl);
            }
            finally
            {
                Marshal.FreeHGlobal(ptrDeviceInfoV30);
            }
        }

        /// <summary>
        /// Rebuilds the camera list only when its size differs from count and every existing camera
        /// has this device's address. Example: with 4 cameras and count 4, nothing changes; with
        /// count 8 but one camera on another address, nothing changes either; otherwise both lists
        /// are cleared and count new cameras are created. A count of 0 simply clears them.
        /// </summary>
        public override void AddDefaultCameras(int count)
        {
            if (Device.Cameras.Count == count)
            {
                return;
            }

            foreach (var camera in Device.Cameras)
            {
                if (camera.Device.Address != Device.Address)
                {
                    return;
                }
            }

            Device.Cameras.Clear();
            // Camera data is cleared together with the camera list so that each camera keeps its
            // matching entry.
            _cameraData.Clear();

            for (var i = 0; i < count; i++)
            {
                var title = $"Camera {i + 1}";

                var camera = new Camera();
                camera.Capabilities.SupportsConfiguration = true;
                camera.Capabilities.VideoFormatH264 = true;
                camera.Capabilities.SupportsMotionDetectionEvent = true;
                camera.Capabilities.SupportsPtz = true;

                camera.Device = Device;
                camera.Title = title;
                // Slots are offset by AnalogChannelIndexBase, so the i-th camera gets slot i plus
                // that base.
                camera.Slot = i + AnalogChannelIndexBase;
                camera.IsVisible = true;
                camera.Manufacturer = Device.Manufacturer;

                Device.Cameras.Add(camera);
                // Each new camera gets its own CameraData, which later holds its live, playback
                // and arming handles.
                CameraDataAdd(camera, new HikvisionDriver.CameraData(this));
            }
        }

        /// <summary>
        /// Names the cameras from the device's picture configuration and hides those with no name.
        /// It does nothing when there are no cameras or when any camera has another device's
        /// address.
        /// </summary>
        protected override void UpdateCameraTitleForAnalogChannels()
        {
            if (Device.Cameras.Count == 0)
            {
                return;
            }

            foreach (var camera in Device.Cameras)
            {
                if (camera.Device.Address != Device.Address)
                {
                    return;
                }
            }
            for (var i = 0; i < Cameras.Count; i++)
            {
                // Cameras after the first one that have slot 0 are skipped; the first camera is
                // always queried.
                if (i > 0 && Cameras[i].Slot == 0)
                {
                    continue;
                }
                // The SDK channel is slot plus AnalogChannelToSlotIndexBase; for example, slot 2
                // with a base of 1 queries channel 3.
                var pictureConfig = GetConfigurationForPicture_V30(Cameras[i].Slot + AnalogChannelToSlotIndexBase);
                // A null channel name becomes empty. An empty title then makes the camera
                // invisible.
                Device.Cameras[i].Title = pictureConfig.ChannelName == null ? string.Empty : pictureConfig.ChannelName;

                if (Device.Cameras[i].Title.Length == 0)
                {
                    Device.Cameras[i].IsVisible = false;
                }
            }
        }

        /// <summary>
        /// When the device reports an HTTP port different from the stored one, both ports are
        /// updated and the camera rebuild moves to a background worker that waits for ISAPI
        /// credentials to work. Otherwise the cameras are rebuilt at once from the V40 channel
        /// count.
        /// </summary>
        protected override void GetCamerasFromDevice(bool isConfiguration = false)
        {
            var networkConfig = GetConfigurationForNetwork_V30();

            if (Device.HttpPort != networkConfig.HttpPort)
            {
                Device.HttpPort = networkConfig.HttpPort;
                Device.Port = networkConfig.Port;
                using (var tmpWorker = new BackgroundWorker())
                {
                    // TestIsapiConnectionHttpPort runs on the worker thread and retries every
                    // second until the credentials work.
                    tmpWorker.DoWork += new DoWorkEventHandler(TestIsapiConnectionHttpPort);
                    tmpWorker.RunWorkerAsync();
                }

            }
            else
            {
                var deviceConfig = GetDeviceConfiguration_V40();
                if (deviceConfig != null)
                {
                    _defaultCameras = deviceConfig.ChannelCount;
                    AddDefaultCameras(_defaultCameras);
                    GetCameraModel(deviceConfig);
                }
            }
        }

        /// <summary>
        /// Sets each camera's model, address, credentials and stream count, and for recognized
        /// models probes its analytics capabilities. Returns at once on a null config.
        /// </summary>
        protected void GetCameraModel(NET_DVR_DEVICECFG_V40 deviceConfig)
        {
            if (deviceConfig == null)
            {
                return;
            }

            var model = string.Empty;
            var isEncoderDecoder = false;

            // A type name starting with "UNKNOW" falls back to Device.Model. Because model then
            // equals Device.Model, the per-camera probing below is skipped.
            if (deviceConfig.DevTypeName.StartsWith("UNKNOW"))
            {
                model = Device.Model;
            }
            else
            {
                model = deviceConfig.DevTypeName;

                // A "TVE" prefix on either the model or the serial number marks an
                // encoder/decoder. That adds rewind speeds of 1, 2 and 4 (default 1x) and
                // previous-frame stepping, and starts an asynchronous thumbnail-search check.
                if (model.StartsWith("TVE") || deviceConfig.SerialNumber.StartsWith("TVE"))
                {
                    isEncoderDecoder = true;
                    Device.Capabilities.PlaybackRewindSpeeds = new[] { 1.0f, 2.0f, 4.0f };
                    Device.Capabilities.PlaybackRewindSpeedsDefaultIndex = 0;
                    Device.Capabilities.PlaybackFramePrevious = true;

                    UpdateThumbnailSearchCapabilityAsync();
                }
            }

            // Both ISAPI capability documents are fetched once, with a 5-second timeout, and
            // shared by all cameras.
            var cmd = "ISAPI/System/capabilities";
            var deviceCapabilities = SendHttpCommand(Device, cmd, false, "", "GET", 5000);

            cmd = "ISAPI/System/Video/capabilities";
            var cameraCapabilities = SendHttpCommand(Device, cmd, false, "", "GET", 5000);

            // Every camera receives the device's address and credentials and starts with a single
            // live stream.
            foreach (var camera in Device.Cameras)
            {
                camera.Model = model;
                camera.Address = Device.Address;
                camera.UserName = Device.UserName;
                camera.Password = Device.Password;
                camera.Capabilities.LiveStreams = 1;

                // Only when the device reported a real model name and it is not an
                // encoder/decoder: read record settings, allow two live streams and probe the
                // analytics flags.
                if (model != Device.Model && !isEncoderDecoder)
                {
                    GetTvCameraRecordSettings(camera);

                    camera.Capabilities.LiveStreams = 2;
                    camera.Capabilities.SupportIntersectionAnalysis = IsDeviceSupportObjElement(deviceCapabilities, "isSupportIntersectionAnalysis");
                    camera.Capabilities.SupportHeatMap = IsDeviceSupportObjElement(cameraCapabilities, "isSupportHeatmap");
                    camera.Capabilities.SupportObjectCounting = IsDeviceSupportObjElement(cameraCapabilities, "isSupportCounting");
                    camera.Capabilities.SupportSmartCalibration = IsTvCameraSupportSmartCalibration(camera);
                    camera.Capabilities.SearchForFace = IsDeviceSupportFaceDetectionFallback();

                    // The probes form a chain: a camera with object counting is not tested for
                    // ANPR, and one with ANPR is not tested for thermometry.
                    if (!camera.Capabilities.SupportObjectCounting)
                    {
                        camera.Capabilities.SupportAutoNumberPlateRecognition = IsTvCameraSupportANPR(camera);

                        if (!camera.Capabilities.SupportAutoNumberPlateRecognition)
                        {
                            camera.Capabilities.SupportThermometryEvent = IsThermalCamera(camera);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the device's HTTPS support, then walks the cameras. The edge-browser and
        /// face-detection flags are copied from each camera in turn, so the last camera visited
        /// decides them. The loop stops at the first ANPR-capable camera, which is flagged along
        /// with the device. Example: for cameras A, B (ANPR), C, camera C is never visited.
        /// </summary>
        public override void UpdateIpCamerasCapabilities(Device device)
        {
            device.Capabilities.SupportHttps = IsTvCameraSupportHttps();
            foreach (var camera in device.Cameras)
            {
                device.Capabilities.SupportsEdgeBrowser = camera.Capabilities.SupportsEdgeBrowser;
                device.Capabilities.SupportsFaceDetection = camera.Capabilities.SupportsFaceDetection;

                // Model capabilities are loaded only for the camera in slot 0.
                if(camera.Slot == 0)
                    LoadCameraModelCapabilities(camera);
                if (IsTvCameraSupportANPR(camera))
                {
                    camera.Capabilities.SupportAutoNumberPlateRecognition = true;
                    device.Capabilities.SupportAutoNumberPlateRecognition = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Refreshes the HTTP port and HTTPS capability. A failure is only logged, so ConnectSync
        /// continues.
        /// </summary>
        protected override void UpdateDeviceNetwork()
        {
            try
            {
                var networkConfig = GetConfigurationForNetwork_V30();
                Device.HttpPort = networkConfig.HttpPort;
                UpdateDeviceHttpsCapability();
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }
        }
        /// <summary>
        /// A dewarp view seeks its parent video and then restores the dewarp state. The speed index
        /// is read before the seek, because PlaybackSeekForCamera resets PlaybackSpeedIndex to 0.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            if (video is VideoView)
            {
                VideoView videoView = video as VideoView;

                var videoParent = videoView.IsDewarpStream ? videoView.Parent : video;
                var speedIndex = videoView.IsDewarpStream ? videoView.PlaybackSpeedIndex : video.PlaybackSpeedIndex;

                PlaybackSeekForCamera(videoParent, time);

                DewarpVideoStateSet(videoParent, true, speedIndex);
            }
            else
            {
                PlaybackSeekForCamera(video, time);
            }
        }

        /// <summary>
        /// Seeks either local file playback or device playback. Virtual streams are ignored, and
        /// the playback speed index is always reset to 0 first.
        /// </summary>
        private void PlaybackSeekForCamera(Video video, DateTime time)
        {
            if (video.Camera.IsVirtualStream)
            {
                return;
            }
            video.PlaybackSpeedIndex = 0;

            // The first seek on a camera binds its camera data to this video.
            var cameraData = GetCameraData(video);

            if (cameraData.Video == null)
            {
                cameraData.Video = video;
            }

            // Local file playback seeks inside the file. On success the forward multiplier goes
            // back to 1; on failure the error text gets the SDK message appended in parentheses.
            if (video.IsLocalFilePlayback)
            {
                var seekSucceeded = DoSeekFilePlayback(cameraData, time);
                if (seekSucceeded)
                {
                    cameraData.ForwardMultiplier = 1;
                    FireCommandVideoCompleted(video, Command.PlaybackSeek);
                }
                else
                {
                    var error = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                    var message = GetErrorMessage();
                    if (!string.IsNullOrEmpty(message))
                    {
                        error += $" ({message})";
                    }
                    FireCommandVideoFailed(video, Command.PlaybackSeek, error);
                }
                return;
            }
            // Listeners can cancel the device playback before any stream is touched.
            var e = new CancelEventArgs();
            FireVideoOpening(video, ConnectionType.Playback, e);
            if (e.Cancel)
            {
                return;
            }

            // Stops live and playback silently so that new playback is not started while the old
            // sessions are still open.
            LiveVideoStopSilent(video);
            PlaybackStopSilent(video);

            var tryCount = 0;
            var seekSuccess = false;

            // Retry rule: a failure on the alternate stream first switches to the main stream
            // without counting. Each later failure moves the start one minute earlier, up to 10
            // counted tries. Example: asked for 10:30 on the alternate stream, the attempts are
            // 10:30 (alternate), then 10:30, 10:29 and so on down to 10:21 on the main stream. A
            // HalException from DoSeek_V40 leaves the loop at once.
            while (tryCount < 10)
            {
                seekSuccess = DoSeek_V40(video, time);
                if (seekSuccess)
                {
                    break;
                }
                if (video.IsAlternateStream)
                {
                    video.IsAlternateStream = false;
                }
                else
                {
                    time = time.Subtract(TimeSpan.FromMinutes(1));
                    ++tryCount;
                }
            }

            if (!seekSuccess)
            {
                // After ten failures, time has been moved back one more minute (10:20 in the
                // example above), and that is the time shown. The SDK message goes only to the
                // log, not into the failure text.
                var error = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                var message = GetErrorMessage();
                if (!string.IsNullOrEmpty(message))
                {
                    FireLogWarning($"{error} {message}");
                }
                FireCommandVideoFailed(video, Command.PlaybackSeek, error);
                return;
            }

            FireVideoOpened(video, ConnectionType.Playback);
            FireCommandVideoCompleted(video, Command.PlaybackSeek);
        }

        /// <summary>
        /// Opens by-time playback for a 24-hour window starting at seekStartTime and sends the
        /// play-start control. It returns false on ordinary SDK failures so the caller can retry.
        /// </summary>
        private bool DoSeek_V40(Video video, DateTime seekStartTime)
        {
            var ptrPlaybackConfig = IntPtr.Zero;
            var lpInBuffer = IntPtr.Zero;

            try
            {
                var startTime = new DvrTime();
                startTime.Set(seekStartTime);
                var endTime = new DvrTime();
                endTime.Set(seekStartTime.AddHours(24));

                var playbackConfig = new NET_DVR_VOD_PARA();
                playbackConfig.hWnd = video.DisplayHandle;
                // The SDK channel is derived from the camera slot through DeviceChannelIndex.
                playbackConfig.IDInfo.Channel = Convert.ToUInt32(DeviceChannelIndex(video.Camera.Slot));
                // The alternate-stream flag converts to byte 1 or 0 and is used for both DrawFrame
                // and StreamType.
                playbackConfig.DrawFrame = Convert.ToByte(video.IsAlternateStream);
                playbackConfig.BeginTime = startTime;
                playbackConfig.EndTime = endTime;
                playbackConfig.StreamType = Convert.ToByte(video.IsAlternateStream);
                playbackConfig.SingleChanDecodeMode = 0;

                var playbackConfigSize = Marshal.SizeOf(playbackConfig);
                lpInBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(playbackConfig));
                Marshal.StructureToPtr(playbackConfig, lpInBuffer, true);
                var cameraData = GetCameraData(video);
                // The playback handle is stored in the camera data; a negative value means the SDK
                // call failed.
                cameraData.PlaybackHandle = HikvisionInterop.NET_DVR_PlayBackByTime_V40(_userId, lpInBuffer);
                if (cameraData.PlaybackHandle < 0)
                {
                    var errorCode = GetErrorCode();
                    // Only the connection-limit error throws, with ErrorCode.ConnectionsMaxedOut,
                    // so the caller's retry loop ends. Any other error returns false.
                    if (errorCode == ErrorCodeHikSdk.VideoConnectionsMaxedOut)
                    {
                        throw new HalException(
                            CoordinatorText.GetText(TextId.CommonErrorMessageDeviceConnectionLimitReached),
                            ErrorCode.ConnectionsMaxedOut);
                    }

                    return false;
                }

                //BOOL NET_DVR_PlayBackControl (LONG lPlayHandle, DWORD dwControlCode, DWORD dwInValue, DWORD *LPOUT lpOutValue );
                var sdkSuccess = HikvisionInterop.NET_DVR_PlayBackControl(cameraData.PlaybackHandle, (uint)VodControlCode.EnumPlayStart, 0, IntPtr.Zero);
                if (!sdkSuccess)
                {
                    HandleError();
                    return false;
                }

                // A newly started session plays forward at 1x.
                cameraData.ForwardMultiplier = 1;

                return true;
            }
            finally
            {
                // Both unmanaged buffers are released on every path, including exceptions.
                Marshal.FreeHGlobal(ptrPlaybackConfig);
                Marshal.FreeHGlobal(lpInBuffer);
            }
        }

        /// <summary>
        /// Runs one search per requested camera. "All" becomes a single search with code 255 as
        /// normal video. Otherwise each requested type runs in turn: alarms with code 2, motion
        /// with 1, VCA through SearchIntelligentEvent with 4, and other with 255 plus a schedule
        /// description.
        /// </summary>
        protected override void SearchImplementation(bool isDiskAnalysis, BackgroundWorker worker)
        {
            for (var i = 0; i < _searchRequest.CameraNumbers.Count; i++)
            {
                if (_searchRequest.ContainsEvent(SearchRequestType.All))
                {
                    _searchResulType = SearchResultType.NormalVideo;
                    // _searchResulType and _searchResultDescription are shared fields set just
                    // before each call, so each later branch overwrites the values of the earlier
                    // one.
                    SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 255u, worker);
                }
                else
                {
                    // Cleared for each camera so that alarm and motion searches do not carry over
                    // text set by a previous camera's VCA or other search.
                    _searchResultDescription = string.Empty;
                    if (_searchRequest.ContainsEvent(SearchRequestType.Alarms))
                    {
                        _searchResulType = SearchResultType.Alarms;
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 2u, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Motion))
                    {
                        _searchResulType = SearchResultType.Motion;
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 1u, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Vca))
                    {
                        _searchResulType = SearchResultType.Vca;
                        _searchResultDescription = CoordinatorText.GetText(TextId.NotificationTypeVCADetected);
                        SearchIntelligentEvent(isDiskAnalysis, 4, worker);
                    }
                    if (_searchRequest.ContainsEvent(SearchRequestType.Other))
                    {
                        _searchResulType = SearchResultType.Other;
                        _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchSchedule);
                        SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[i], 255u, worker);
                    }
                }
            }
        }

        /// <summary>
        /// Maps an SDK file-type code to a result type: 1 and 4 are motion, 2 and 3 alarms, 0x0d
        /// and 0x13 VCA, 5 command trigger, 6 and 8 manual record, anything else normal video. Only
        /// codes 5, 6 and 8 also change _searchResultDescription; the others leave it as it was.
        /// </summary>
        public override SearchResultType MapResultType(int ftype)
        {
            switch (ftype)
            {
                case 0x01:
                case 0x04:
                    return SearchResultType.Motion;

                case 0x02:
                case 0x03:
                    return SearchResultType.Alarms;

                case 0x0d:
                case 0x13:
                    return SearchResultType.Vca;

                case 0x05:
                    _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchCommandTrigger);
                    return SearchResultType.Other;

                case 0x06:
                case 0x08:
                    _searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchManuallyRecord);
                    return SearchResultType.Other;

                default:
                    return SearchResultType.NormalVideo;
            }
        }

        /// <summary>
        /// A VideoView is handled only as a 4-PTZ dewarp view, with tilt negated; other views
        /// return without acting. Local file playback is ignored. The direction comes from the
        /// signs of pan and tilt, and the speed is the larger magnitude. Example: pan -3, tilt 5
        /// gives UpLeft at speed 5; pan 0, tilt 0 leaves PtzCommand.None at speed 0.
        /// </summary>
        public override void Ptz(Video video, int pan, int tilt, int zoom)
        {
            if (video is VideoView)
            {
                VideoView videoView = video as VideoView;
                if (videoView.IsDewarpStream && videoView.DisplayType == DewarpDisplayType.Dewarp_4Ptz)
                {
                    DewarpMove(videoView, pan, -1 * tilt);
                }
                return;
            }

            var camera = video.Camera;
            var cameraData = GetCameraData(video);
            if (video.IsLocalFilePlayback)
            {
                return;
            }
            var ptzCommand = PtzCommand.None;
            var panAbs = Math.Abs(pan);
            var tiltAbs = Math.Abs(tilt);
            var speed = panAbs > tiltAbs ? panAbs : tiltAbs;

            if (pan == 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.TiltUp;
            }
            else if (pan == 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.TiltDown;
            }
            else if (pan > 0 && tilt == 0)
            {
                ptzCommand = PtzCommand.PanRight;
            }
            else if (pan < 0 && tilt == 0)
            {
                ptzCommand = PtzCommand.PanLeft;
            }
            else if (pan > 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.UpRight;
            }
            else if (pan > 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.DownRight;
            }
            else if (pan < 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.UpLeft;
            }
            else if (pan < 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.DownLeft;
            }

            // On live video with PTZ enabled, the command goes to the SDK on the live handle. Live
            // video without PTZ, and playback, use digital zoom on the camera data's bound video
            // instead.
            if (video.IsLive)
            {
                if (camera.PtzEnabled)
                {
                    // The command is stored before the SDK call, so it is kept even when the call
                    // fails.
                    cameraData.PtzCommandPrevious = ptzCommand;

                    if (!HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)ptzCommand, 0, speed))
                    {
                        FireLogWarning("SDK call failed:" + GetErrorMessage());
                    }
                }
                else
                {
                    cameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(cameraData.Video, ptzCommand);
                }
            }
            else // Playback
            {
                cameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(cameraData.Video, ptzCommand);
            }
        }

        /// <summary>
        /// Same as the overload without a time stamp, but it drops any command whose stamp is not
        /// later than the camera's last stop time in _PtzCamerasStoptime. Example: with a stop at
        /// 12:00:05, a command stamped 12:00:04 is ignored. With no entry, the limit is
        /// DateTime.MinValue.
        /// </summary>
        public override void Ptz(Video video, int pan, int tilt, int zoom, DateTime dateTimeStamp)
        {
            if (video is VideoView)
            {
                VideoView videoView = video as VideoView;
                if (videoView.IsDewarpStream && videoView.DisplayType == DewarpDisplayType.Dewarp_4Ptz)
                {
                    DewarpMove(videoView, pan, -1 * tilt);
                }
                return;
            }

            var dateTimeStampLast = DateTime.MinValue;

            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
            {
                dateTimeStampLast = _PtzCamerasStoptime[video.Camera];
            }

            if (dateTimeStamp <= dateTimeStampLast)
            {
                return;
            }

            var camera = video.Camera;
            var cameraData = GetCameraData(video);
            if (video.IsLocalFilePlayback)
            {
                return;
            }
            var ptzCommand = PtzCommand.None;
            var panAbs = Math.Abs(pan);
            var tiltAbs = Math.Abs(tilt);
            var speed = panAbs > tiltAbs ? panAbs : tiltAbs;

            if (pan == 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.TiltUp;
            }
            else if (pan == 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.TiltDown;
            }
            else if (pan > 0 && tilt == 0)
            {
                ptzCommand = PtzCommand.PanRight;
            }
            else if (pan < 0 && tilt == 0)
            {
                ptzCommand = PtzCommand.PanLeft;
            }
            else if (pan > 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.UpRight;
            }
            else if (pan > 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.DownRight;
            }
            else if (pan < 0 && tilt > 0)
            {
                ptzCommand = PtzCommand.UpLeft;
            }
            else if (pan < 0 && tilt < 0)
            {
                ptzCommand = PtzCommand.DownLeft;
            }

            if (video.IsLive)
            {
                if (camera.PtzEnabled)
                {
                    cameraData.PtzCommandPrevious = ptzCommand;

                    if (!HikvisionInterop.NET_DVR_PTZControlWithSpeed(cameraData.LiveHandle, (int)ptzCommand, 0, speed))
                    {
                        FireLogWarning("SDK call failed:" + GetErrorMessage());
                    }
                }
                else
                {
                    cameraData.DigitalZoomSpeed = speed;
                    LiveVideoDigitalZoom(cameraData.Video, ptzCommand);
                }
            }
            else // Playback
            {
                cameraData.DigitalZoomSpeed = speed;
                PlaybackDigitalZoom(cameraData.Video, ptzCommand);
            }
        }


        /// <summary>
        /// Worker body: polls ISAPI credentials once a second with a new ISAPI driver for the same
        /// device, with no limit on the number of tries. It then rebuilds the cameras and model
        /// data from the V40 configuration.
        /// </summary>
        private void TestIsapiConnectionHttpPort(object sender, DoWorkEventArgs e)
        {
            HikVisionISAPIDriver driver = new HikVisionISAPIDriver(this.Device);

            while (!driver.TestCredentialsSync())
            {
                Thread.Sleep(1000);
            }

            var deviceConfig = GetDeviceConfiguration_V40();
            if (deviceConfig != null)
            {
                _defaultCameras = deviceConfig.ChannelCount;
                AddDefaultCameras(_defaultCameras);
                GetCameraModel(deviceConfig);
            }
        }

        /// <summary>
        /// Sets up an SDK alarm channel for each qualifying camera that has camera data. This needs
        /// the _userId from a successful login.
        /// </summary>
        private void GuardingChannel()
        {
            foreach (var camera in Device.Cameras)
            {
                // Only cameras with thermometry, ANPR or smart calibration get an arming channel.
                // An earlier arming of the camera is closed before it is armed again.
                if (camera.Capabilities.SupportThermometryEvent
                    || camera.Capabilities.SupportAutoNumberPlateRecognition
                    || camera.Capabilities.SupportSmartCalibration)
                {
                    var cameraData = GetCameraData(camera);

                    if (cameraData != null)
                    {
                        var alarmParam = new NET_DVR_SETUPALARM_PARAM();
                        // The structure's own size goes in dwSize before it is copied to unmanaged
                        // memory.
                        alarmParam.dwSize = (uint)Marshal.SizeOf(alarmParam);
                        alarmParam.byRetAlarmTypeV40 = 1;
                        alarmParam.bySubScription = 128;

                        var ptrInBuffer = Marshal.AllocHGlobal(Marshal.SizeOf(alarmParam));
                        Marshal.StructureToPtr(alarmParam, ptrInBuffer, false);

                        if (cameraData.ArmingChannelHandle >= 0)
                        {
                            HikvisionInterop.NET_DVR_CloseAlarmChan_V30(cameraData.ArmingChannelHandle);
                        }
                        cameraData.ArmingChannelHandle = HikvisionInterop.NET_DVR_SetupAlarmChan_V41(_userId, ptrInBuffer);
                        // The input buffer is released right after the setup call returns, whether
                        // or not it succeeded.
                        Marshal.FreeHGlobal(ptrInBuffer);

                        if (cameraData.ArmingChannelHandle < 0)
                        {
                            // On failure the handle stays negative, so DisGuardingChannel and the
                            // next arming skip it.
                            HandlingErrorMessage();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Order: arm the SDK alarm channels, maybe start the ISAPI worker, then run the base class
        /// start.
        /// </summary>
        public override void NotificationsStart()
        {
            GuardingChannel();
            NotificationsIsapi();
            base.NotificationsStart();
        }

        /// <summary>
        /// ISAPI notifications start only when the first camera exists, is not null, supports API
        /// notifications and has camera data. Only Device.Cameras[0] is checked.
        /// </summary>
        private void NotificationsIsapi()
        {
            if(Device.Cameras.Count == 0)
                return;
            var camera = Device.Cameras[0];
            if(camera == null)
                return;
            if (!camera.Capabilities.SupportAPINotifications)
                return;
            var cameraData = GetCameraData(camera);
            if(cameraData == null)
                return;
            NotificationsForWebApiThreadStart();
        }

        /// <summary>
        /// A busy worker is asked to cancel and given one second. If it is still busy, no new
        /// worker is started, so this method never runs two at once.
        /// </summary>
        private void NotificationsForWebApiThreadStart()
        {
            if (_notificationWorkerForIsapi != null && _notificationWorkerForIsapi.IsBusy)
            {
                _notificationWorkerForIsapi.CancelAsync();
                Thread.Sleep(1000);
                if (_notificationWorkerForIsapi.IsBusy)
                    return;
            }

            _notificationWorkerForIsapi = new BackgroundWorker();
            _notificationWorkerForIsapi.WorkerSupportsCancellation = true;
            _notificationWorkerForIsapi.DoWork += new DoWorkEventHandler(NotificationWorkerForIsapi_DoWork);
            _notificationWorkerForIsapi.RunWorkerAsync();
        }

        /// <summary>
        /// The 5-second delay runs on the worker thread before NotificationsForWebApi is called.
        /// </summary>
        private void NotificationWorkerForIsapi_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(5000);
            NotificationsForWebApi();
        }

        /// <summary>
        /// When cameras are listed, the thermometry, ANPR and smart-calibration channels armed in
        /// GuardingChannel are closed. With no cameras, every stored handle that is 0 or above is
        /// closed. A closed handle is set back to -1, so a later arming does not close it again.
        /// </summary>
        protected override void DisGuardingChannel()
        {
            if (Device.Cameras.Count > 0)
            {
                foreach (var camera in Device.Cameras)
                {
                    if (camera.Capabilities.SupportThermometryEvent
                        || camera.Capabilities.SupportAutoNumberPlateRecognition
                        || camera.Capabilities.SupportSmartCalibration)
                    {
                        var cameraData = GetCameraData(camera);

                        if (cameraData != null && cameraData.ArmingChannelHandle >= 0)
                        {
                            HikvisionInterop.NET_DVR_CloseAlarmChan_V30(cameraData.ArmingChannelHandle);
                            cameraData.ArmingChannelHandle = -1;
                        }
                    }
                }
            }
            else
            {
                // Each _cameraData value is a list, so every entry in every list is checked.
                foreach (var cameraDataList in _cameraData.Values)
                {
                    foreach (var cameraData in cameraDataList)
                    {
                        if (cameraData.ArmingChannelHandle >= 0)
                        {
                            HikvisionInterop.NET_DVR_CloseAlarmChan_V30(cameraData.ArmingChannelHandle);
                            cameraData.ArmingChannelHandle = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the preview request and opens live video, storing the handle in the camera data.
        /// The unmanaged request buffer is returned through ptr and is not freed here.
        /// </summary>
        protected override HikvisionDriver.CameraData LiveVideoShowRequestVideoV40(Video video, ref IntPtr ptr)
        {
            var playInfo = new NET_DVR_PREVIEWINFO();

            if (video.Camera.IsVirtualStream)
            {
                // Virtual streams always request channel 0; other cameras map their slot to an SDK
                // channel.
                playInfo.Channel = 0;
            }
            else
            {
                playInfo.Channel = DeviceChannelIndex(video.Camera.Slot);
            }

            // StreamType.None falls back to the alternate-stream flag (1 or 0); any other value is
            // passed as its enum number.
            if (video.StreamType == StreamType.None)
            {
                playInfo.StreamType = video.IsAlternateStream ? 1 : 0;
            }
            else
            {
                playInfo.StreamType = (int)video.StreamType;
            }

            playInfo.WindowHandle = video.DisplayHandle;

            // Maps the device's streaming protocol to the SDK link mode. Tcp and any unlisted
            // protocol use TCP mode.
            switch (video.Camera.Device.StreamingProtocol)
            {
                case VideoStreamingProtocol.Udp:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.UdpMode;
                    break;
                case VideoStreamingProtocol.Multicast:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.MulticastMode;
                    break;
                case VideoStreamingProtocol.Rtp:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.RtcpMode;
                    break;
                case VideoStreamingProtocol.Rtsp:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.RtspMode;
                    break;
                case VideoStreamingProtocol.Http:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.HttpMode;
                    break;
                default:
                    playInfo.LinkMode = (uint)HikvisionInterop.ProtocolType.TcpMode;
                    break;
            }

            playInfo.Blocked = 1;

            playInfo.PassbackRecord = 0;
            playInfo.PreviewMode = 0;
            playInfo.StreamId = new byte[32];
            playInfo.ProtoType = 0;
            playInfo.VideoCodingType = 0;
            playInfo.DisplayBufNum = 1;

            // VideoView objects use decode mode 0; other videos take the HardDecodeGpu setting
            // converted to a byte.
            if (video is VideoView)
            {
                playInfo.DecodeMode = 0;
            }
            else
            {
                playInfo.DecodeMode = Convert.ToByte(DeviceDriver.HardDecodeGpu);
            }

            ptr = Marshal.AllocHGlobal(Marshal.SizeOf(playInfo));
            Marshal.StructureToPtr(playInfo, ptr, false);

            var userData = 15;
            // A 4-byte unmanaged copy of userData is passed to the SDK as user data; this method
            // does not free it.
            var ptrUserData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Int32)));
            Marshal.StructureToPtr(userData, ptrUserData, true);
            var cameraData = GetCameraData(video);
            // The diagnostic data callback is registered only when diagnostics are enabled or the
            // camera supports more streams; otherwise no callback is passed.
            if (video.EnableRealDataDiagnostic || video.Camera.Capabilities.SupportsMoreStreams)
            {
                cameraData.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V40(_userId, ptr, _diagnosticRealDataCallback, ptrUserData);
            }
            else
            {
                cameraData.LiveHandle = HikvisionInterop.NET_DVR_RealPlay_V40(_userId, ptr, null, ptrUserData);
            }
            // On failure the camera data is still returned, with a negative LiveHandle, for the
            // caller to check.
            if (cameraData.LiveHandle < 0)
            {
                HandleError();
            }
            return cameraData;
        }

        /// <summary>
        /// Fetches one page of up to 50 matches through the ISAPI content search and appends them
        /// to results. It returns the device's match count. It returns 0, leaving searchIndex and
        /// hasMoreItems unchanged, for an unknown camera, an empty reply, XML that cannot be read,
        /// or a missing match list.
        /// </summary>
        public override int DoLicensePlateSearch(SearchRequest request, int cameraNumber, string id, ref int searchIndex, ref bool hasMoreItems, ref List<SearchResult> results)
        {
            var camera = GetCamera(cameraNumber);
            if (camera == null)
            {
                return 0;
            }
            var content = string.Empty;
            // People-density requests use their own search body; every other request searches
            // vehicle detections by plate.
            if (request.EventTypes.Count > 0 && request.EventTypes.Contains(SearchRequestType.PeopleDensity) )
            {
                content = BuildSearchStringPeopleDensity(request, DeviceChannelIndexGet(camera), id, searchIndex);
            }
            else
            {
                content = BuildSearchString(request, DeviceChannelIndexGet(camera), id, searchIndex);
            }
            var command = "ISAPI/ContentMgmt/search";
            var timeoutMilliseconds = 60000;
            // Large searches can be slow, so the POST allows 60 seconds.
            var buf = SendHttpCommand(_device, command, false, content, "POST", timeoutMilliseconds);

            if (string.IsNullOrEmpty(buf))
            {
                return 0;
            }

            var response = (CMSearchResult)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CMSearchResult), buf);
            if (response == null)
            {
                return 0;
            }
            if (response.matchList == null)
            {
                return 0;
            }

            foreach (var item in response.matchList)
            {
                var result = new SearchResult();
                result.CameraNumber = cameraNumber;
                result.Device = camera.Device;
                // Only the first segment descriptor, metadata match and time span of each match
                // are read.
                result.Name = item.mediaSegmentDescriptor[0].playbackURI;
                result.Type = GetTypeFromString(item.metadataMatches[0].metadataDescriptor);
                // The plate text is cut from the playback URI, and that text is also used as the
                // description.
                var licensePlateInfo = GetLicensePlateFromUrl(item.mediaSegmentDescriptor[0].playbackURI);
                GetLicensePlateMetadata(licensePlateInfo);
                result.Text = licensePlateInfo;
                result.Description = result.Text;
                DateTime start = DateTime.MinValue;
                DateTime end = DateTime.MinValue;
                // Times are parsed with the invariant culture and adjusted to UTC; a failed parse
                // leaves DateTime.MinValue, TryParse's value on failure.
                DateTime.TryParse(item.timeSpan[0].startTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out start);
                DateTime.TryParse(item.timeSpan[0].endTime, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out end);
                result.StartTime = start.ToLocalTime();
                result.EndTime = end.ToLocalTime();
                results.Add(result);
            }

            // The reply status "MORE", compared case-insensitively, tells the caller that another
            // page exists.
            hasMoreItems = response.responseStatusStrg.Equals("MORE", StringComparison.CurrentCultureIgnoreCase);

            int count = 0;
            // An unreadable numOfMatches gives 0. searchIndex advances by one, so the next call
            // starts 50 matches later.
            int.TryParse(response.numOfMatches, out count);
            searchIndex = searchIndex + 1;
            return count;
        }

        /// <summary>
        /// Builds a vehicle-detection search that filters on the plate mask, asking for up to 50
        /// matches starting at this page. Times are sent as PRIDEVIO with a trailing 'Z'.
        /// </summary>
        private string BuildSearchString(SearchRequest request, int channelIndex, string id, int searchIndex)
        {
            CMSearchDescription description1 = new CMSearchDescription();
            description1.searchID = id;
            description1.trackList = new CMSearchDescriptionTrackList[1];
            description1.trackList[0] = new CMSearchDescriptionTrackList();
            // Channel 0 maps to track "101"; any other channel n maps to n*100+3, for example
            // channel 2 maps to "203".
            description1.trackList[0].trackID = channelIndex == 0 ? "101" : string.Format("{0}", channelIndex * 100 + 3);
            description1.timeSpanList = new CMSearchDescriptionTimeSpanListTimeSpan[1];
            description1.timeSpanList[0] = new CMSearchDescriptionTimeSpanListTimeSpan();
            var point = request.FromDate.ToUniversalTime();
            // The "s" format gives yyyy-MM-ddTHH:mm:ss of the UTC time, and a 'Z' is appended to
            // it.
            description1.timeSpanList[0].startTime = string.Format("{0}Z", point.ToString("s"));
            point = request.ToDate.ToUniversalTime();
            description1.timeSpanList[0].endTime = string.Format("{0}Z", point.ToString("s"));
            description1.contentTypeList = new CMSearchDescriptionContentTypeList[1];
            description1.contentTypeList[0] = new CMSearchDescriptionContentTypeList();
            description1.contentTypeList[0].contentType = "metadata";
            description1.maxResults = "50";
            // Result position is 50 times the page index; for example, searchIndex 2 starts at
            // "100".
            description1.searchResultPostion = (50 * searchIndex).ToString();
            description1.metadataList = new CMSearchDescriptionMetadataList[1];
            description1.metadataList[0] = new CMSearchDescriptionMetadataList();
            description1.metadataList[0].metadataDescriptor = "//recordType.meta.std-cgi.com/vehicleDetection";
            description1.metadataList[0].SearchProperity = new CMSearchDescriptionMetadataListSearchProperity[1];
            description1.metadataList[0].SearchProperity[0] = new CMSearchDescriptionMetadataListSearchProperity();
            description1.metadataList[0].SearchProperity[0].plateSearchMask = request.LicensePlateText;
            description1.metadataList[0].SearchProperity[0].country = "255";
            return ConfigUtilities.GetXmlFromSerializedObject(typeof(CMSearchDescription), description1);
        }
        /// <summary>
        /// Uses the same track, time and page rules as BuildSearchString, but asks for
        /// person-density metadata with no plate filter. It serializes the V2 type and then renames
        /// every "CMSearchDescriptionV2" in the XML to "CMSearchDescription".
        /// </summary>
        private string BuildSearchStringPeopleDensity(SearchRequest request, int channelIndex, string id, int searchIndex)
        {
            CMSearchDescriptionV2 description1 = new CMSearchDescriptionV2();
            description1.searchID = id;
            description1.trackList = new CMSearchDescriptionTrackList[1];
            description1.trackList[0] = new CMSearchDescriptionTrackList();
            description1.trackList[0].trackID = channelIndex == 0 ? "101" : string.Format("{0}", channelIndex * 100 + 3);
            description1.timeSpanList = new CMSearchDescriptionTimeSpanListTimeSpan[1];
            description1.timeSpanList[0] = new CMSearchDescriptionTimeSpanListTimeSpan();
            var point = request.FromDate.ToUniversalTime();
            description1.timeSpanList[0].startTime = string.Format("{0}Z", point.ToString("s"));
            point = request.ToDate.ToUniversalTime();
            description1.timeSpanList[0].endTime = string.Format("{0}Z", point.ToString("s"));
            description1.contentTypeList = new CMSearchDescriptionContentTypeList[1];
            description1.contentTypeList[0] = new CMSearchDescriptionContentTypeList();
            description1.contentTypeList[0].contentType = "metadata";
            description1.maxResults = "50";
            description1.searchResultPostion = (50 * searchIndex).ToString();
            description1.metadataList = new CMSearchDescriptionMetadataList[1];
            description1.metadataList[0] = new CMSearchDescriptionMetadataList();
            description1.metadataList[0].metadataDescriptor = "//recordType.meta.std-cgi.com/personDensity";

            return ConfigUtilities.GetXmlFromSerializedObject(typeof(CMSearchDescriptionV2), description1).Replace("CMSearchDescriptionV2", "CMSearchDescription");
        }

        /// <summary>
        /// Matches the upper-cased descriptor on its last path segment. Segments that are not
        /// listed map to Other.
        /// </summary>
        private SearchResultType GetTypeFromString(string type)
        {
            var str = type.ToUpper();
            
            if (str.EndsWith("/SMART"))
                return SearchResultType.Vca;
            if (str.EndsWith("/MOTION"))
                return SearchResultType.Motion;
            if (str.EndsWith("/TIMING"))
                return SearchResultType.NormalVideo;
            if (str.EndsWith("/MOTIONORALARM"))
                return SearchResultType.Motion;
            if (str.EndsWith("/ALARM"))
                return SearchResultType.Alarms;
            if (str.EndsWith("/TEXTIN"))
                return SearchResultType.Text;
            if (str.EndsWith("/VEHICLEDETECTION"))
                return SearchResultType.LicensePlateSearch;
            return SearchResultType.Other;
        }

        /// <summary>
        /// Takes the text after the first '@', or after the first '_' when there is no '@', then
        /// returns what lies between the next '_' and the first '&amp;'. Example:
        /// "a@x_ABC123&amp;y" leaves "x_ABC123&amp;y", where '_' is at 1 and '&amp;' at 8, giving
        /// Substring(2, 6) = "ABC123". The URI is also written to the console.
        /// </summary>
        private string GetLicensePlateFromUrl(string playurl)
        {
            Console.WriteLine(playurl);
            int index = 0;
            if(playurl.Contains("@"))
            {
                index = playurl.IndexOf('@');
            }
            else
            {
                index = playurl.IndexOf('_');
            }
            var str = playurl.Substring(index + 1);
            int start = str.IndexOf('_');
            int end = str.IndexOf('&');
            return str.Substring(start + 1, (end - start - 1));//characters after first '_' until '&'
        }

        /// <summary>
        /// Splits the text into its '_'-separated parts.
        /// </summary>
        private string[] GetLicensePlateMetadata(string metadata)
        {
            return metadata.Split('_');
        }
    }
}
