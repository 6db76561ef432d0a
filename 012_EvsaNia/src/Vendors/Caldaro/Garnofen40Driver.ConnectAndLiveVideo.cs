/*
 * Connects a recorder over HTTP and a storage-access control, keeps one CameraData per camera, and
 * drives live video, stream and bandwidth changes, snapshots, times and firmware upload through
 * each camera's display object. The instance constructor creates the storage control and then
 * fills a capability table; that step waits until IsCameraDataReady is true, a flag the static
 * constructor sets to false before queueing LoadCameraManufactureInfo_DoWork on the thread pool.
 * ConnectSync checks credentials, connects storage, creates cameras and resyncs camera data. Later
 * video commands find a CameraData by camera address and act on its display. Shutdown and
 * DisconnectSync release storage and displays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Net;

using System.Globalization;

using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;
using VWSTORAGEACCESSCONTROLLERLib;
using VWEVENTCONTROLLERLib;

using System.ComponentModel.Design;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver : DeviceDriver
    {
        /// <summary>
        /// Connection status reported by the storage and equipment controllers when connected.
        /// </summary>
        private const int ConnectionStatusConnected = 2;

        #region PerCamera Data Objects

        private Dictionary<string, EvsaNia.Vendors.Caldaro.Garnofen40EventControllerEx> _garnofen40EventControllers = new Dictionary<string, EvsaNia.Vendors.Caldaro.Garnofen40EventControllerEx>();
        private Dictionary<string, EvsaNia.Vendors.Caldaro.Garnofen40EventControllerEx> _dc105EventControllers = new Dictionary<string, EvsaNia.Vendors.Caldaro.Garnofen40EventControllerEx>();

        private Dictionary<string, VWVideoEquipmentManagerCtrlClass> _equipmentManagers = new Dictionary<string, VWVideoEquipmentManagerCtrlClass>();
        private Dictionary<string, Camera> _dc105CameraNumbers = new Dictionary<string, Camera>();
        private object _lockObject = new object();
        /// <summary>
        /// Per-camera state keyed by Camera. The GetCameraData overloads do not use the key; they
        /// scan the values by camera address. VideoClose removes an entry when a local file
        /// playback closes.
        /// </summary>
        private Dictionary<Camera, CameraData> _cameraData = new Dictionary<Camera, CameraData>();

        #endregion


        /// <summary>
        /// Configures the PTZ controller for one camera. DC105E cameras are reached directly at the
        /// camera's own address, while other cameras are reached through the recorder at a port
        /// offset by the camera's PTZ index.
        /// </summary>
        private void LoadCameraPtzInformationFromSettings(CameraData cd)
        {
            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType =
                Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cd.Video.Camera.Model, cd.Video.Camera.Type);
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                // PtzEnabled is overwritten only when a discovery entry exists for this address;
                // otherwise the camera keeps its current flag.
                if (cd.ConfigurationData.Discovery105Configuration.ContainsKey(cd.Video.Camera.Address))
                {
                    cd.Video.Camera.PtzEnabled = cd.ConfigurationData.Discovery105Configuration[cd.Video.Camera.Address].VideoInputList[0].General.PtzEnabled;

                }
                // This branch indexes Discovery105Configuration by the camera address three times
                // and reads only the first video input, so it needs that entry to exist.
                if (cd.Video.Camera.PtzEnabled)
                {
                    
                    cd.Video.Camera.PtzAddress = cd.ConfigurationData.Discovery105Configuration[cd.Video.Camera.Address].VideoInputList[0].PtzControl.Address;

                    cd.Video.Camera.PtzProtocol = ConfigUtilities.GetNameAttributeFromEnum(cd.ConfigurationData.Discovery105Configuration[cd.Video.Camera.Address].VideoInputList[0].PtzControl.PtzProtocol);

                    // DC IPCamera needs to be addressed directly
                    cd.PtzController.Server = cd.Video.Camera.Address;
                    cd.PtzController.TunnelPort = cd.Video.Camera.Port;
                    // Port 8002 on the camera itself, with the camera's own port used as the
                    // tunnel port. The controller is non-blocking and times out after 1500 ms.
                    cd.PtzController.Port = 8002;
                    cd.PtzController.Blocking = 0;
                    cd.PtzController.TimeOut = 1500;
                    cd.PtzController.Connect();
                    // The return ends the method here, once the directly addressed controller is
                    // connected.
                    return;
                }
            }
            else
            {
                // VOS IPCamera needs to be addressed as part of a DVR
                if (cd.Video.Camera.PtzEnabled)
                {
                    // Unlike the DC105E branch, this one disconnects the controller before
                    // changing its endpoint and connecting again.
                    cd.PtzController.Disconnect();
                    cd.PtzController.Server = Device.Address;
                    cd.PtzController.TunnelPort = _device.Port;
                    // Each camera gets its own port on the recorder. For example, PtzIndex 2 gives
                    // DefaultPtzPort + 2.
                    cd.PtzController.Port = DefaultPtzPort + cd.PtzIndex;
                    cd.PtzController.Blocking = 0;
                    cd.PtzController.TimeOut = 1500;
                    cd.PtzController.Connect();
                }

            }
        }
        
        /// <summary>
        /// Fills VosConfig from the device settings XML once and caches it. For DC105E cameras it
        /// also refreshes the discovery entry from the camera's own settings, then applies the PTZ
        /// settings.
        /// </summary>
        private void LoadCameraInformationFromSettings(CameraData cd)
        {

            // VosConfig is deserialized only while it is null and the device settings are
            // non-empty. Otherwise the cached or missing value stays as it is.
            if (cd.ConfigurationData.VosConfig == null)
            {

                if (!string.IsNullOrEmpty(cd.Video.Camera.Device.Settings))
                {
                    cd.ConfigurationData.VosConfig = (CaldaRoConfiguration)
                    ConfigUtilities.GetDeserializedObjectFromXml
                    (typeof(CaldaRoConfiguration), cd.Video.Camera.Device.Settings);
                }
            }

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraType =
            Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cd.Video.Camera.Model, cd.Video.Camera.Type);
            if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                CaldaRoConfiguration vwConfig = (CaldaRoConfiguration)
                ConfigUtilities.GetDeserializedObjectFromXml
                (typeof(CaldaRoConfiguration), cd.Video.Camera.Settings);
                // Replacing an existing entry or adding a new one keeps exactly one discovery
                // configuration per camera address across repeated calls.
                if (cd.ConfigurationData.Discovery105Configuration.ContainsKey(cd.Video.Camera.Address))
                {
                    cd.ConfigurationData.Discovery105Configuration[cd.Video.Camera.Address] = vwConfig;
                }
                else
                {
                    cd.ConfigurationData.Discovery105Configuration.Add(cd.Video.Camera.Address, vwConfig);
                }
            }
            // Runs after the discovery entry is refreshed, so the PTZ step reads this camera's
            // current settings.
            LoadCameraPtzInformationFromSettings(cd);
        }

        #region Constructor and Initialization


        /// <summary>
        /// Creates the storage control before filling the capabilities. SetDeviceCapablities can
        /// block the constructor until the static camera listing load reports ready.
        /// </summary>
        public Garnofen40Driver(Device device)
            : base(device)
        {
            _storage = CreateStorageAccess();
            SetDeviceCapablities();
        }

        /// <summary>
        /// Builds the storage control but does not connect it. It is blocking, with a 30 s timeout,
        /// the device address and port as server and tunnel port, and fixed port 11001. ConnectSync
        /// later connects it and replaces the timeout with 1000 or 5000 ms.
        /// </summary>
        private VWSTORAGEACCESSCONTROLLERLib.VWStorageAccessCtrlClass CreateStorageAccess()
        {
            VWStorageAccessCtrlClass storage = new VWStorageAccessCtrlClass();
            storage.TimeOut = 30000;
            storage.Blocking = 1;
            storage.Server = Device.Address;
            storage.TunnelPort = Device.Port;
            storage.Port = 11001;
            return storage;
        }

        /// <summary>
        /// Runs once per process before the driver type is first used. It resets the shared listing
        /// and ready flag, then queues the listing load on the thread pool; instance construction
        /// spins on that flag.
        /// </summary>
        static Garnofen40Driver()
        {
            IpCameraListing = new List<CameraManufactuerInfo>();
            IsCameraDataReady = false;
            if (IpCameraListing.Count > 0)
            {
                return;
            }
            ThreadPool.QueueUserWorkItem(LoadCameraManufactureInfo_DoWork);
        }

        /// <summary>
        /// Applies capabilities to each camera of the given device from the video input whose
        /// source name maps to that camera's number. It reads the settings of this driver's own
        /// device, not of the parameter. The first matching input wins because of the break; for
        /// example, camera 3 takes the input whose name gives 3.
        /// </summary>
        public override void UpdateIpCamerasCapabilities(Device device)
        {

            // Empty settings or settings that fail the validity check leave every camera's
            // capabilities unchanged.
            if(string.IsNullOrEmpty(_device.Settings))
            {
                return;
            }


            if (!Garnofen40DriverUtilities.IsValidConfiguration(Device.Settings))
            {
                return;
            }
            foreach (Camera c in device.Cameras)
            {

                CaldaRoConfiguration vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), Device.Settings);

                // A configuration with no video inputs ends the whole method, so the remaining
                // cameras are skipped too.
                if (vwConfig.VideoInputList == null)
                {
                    return;
                }

                foreach (CaldaRoConfigurationVideoInput vi in vwConfig.VideoInputList)
                {
                    int cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(vi.General.Name);
                    if (cameraNumber == c.Number)
                    {
                        SetCameraCapabilites(vi, c);
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// Builds a new capability object and attaches it to the device before filling it, so the
        /// device holds the same instance that the following assignments fill in.
        /// </summary>
        private void SetDeviceCapablities()
        {

            _deviceCapabilities = new DeviceCapabilities();

            this._device.Capabilities = this._deviceCapabilities;

            // Connections
            this._deviceCapabilities.MaxCommandControlConnections = 128;
            this._deviceCapabilities.MaxPlaybackConnectionsPerDevice = 20;
            this._deviceCapabilities.MaxLiveConnectionsPerDevice = 96;
            this._deviceCapabilities.MaxVideoConnectionsPerCamera = 96;
            this._deviceCapabilities.MaxVideoConnectionsPerDevice = 96;


            // Ip Cameras
            this._deviceCapabilities.MaxNumberOfIpCameras = 24;
            this._deviceCapabilities.IpCamerasStartingIndex = 0;
            // DefaultPort is assigned again further down, and the later value, 3000, is the one
            // that remains.
            this._deviceCapabilities.DefaultPort = 80;

            // Streaming
            this._deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[]
                {
                    VideoStreamingProtocol.Udp
                };

            // Speeds
            this._deviceCapabilities.PlaybackRewindSpeeds = new float[]{1.0f, 2.0f, 4.0f, 8.0f, 16.0f, 32.0f, 64.0f, 128.0f};
            this._deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            this._deviceCapabilities.PlaybackFastForwardSpeeds = new float[]{1.0f, 2.0f, 4.0f, 8.0f, 16.0f, 32.0f, 64.0f, 128.0f};
            this._deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 0;


            // Hardware currently only supports normal speed.
            this._deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1.0f };
            this._deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;

            // Bandwidth
            this._deviceCapabilities.PlaybackBandwidthsKbps = new int[]{1000, 2000, 3000, 4000};
            this._deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            this._deviceCapabilities.LiveBandwidthsKbps = new int[]{1000, 2000, 3000, 4000};
            this._deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            // PTZ
            this._deviceCapabilities.PtzPresets = 9;
            List<int> ptzSpeeds = new List<int>();
            // Speeds 1 through 100 give 100 entries. Default index 74 therefore selects speed 75.
            for (int speed = 1; speed <= 100; speed++)
            {
                ptzSpeeds.Add(speed);
            }
            this._deviceCapabilities.PtzSpeeds = ptzSpeeds.ToArray();
            this._deviceCapabilities.PtzSpeedsDefaultIndex = 74;

            // TCP
            this._deviceCapabilities.DefaultPort = 3000;

            // Live
            this._deviceCapabilities.Live = true;
            this._deviceCapabilities.LivePause = true;
            this._deviceCapabilities.LiveStop = true;
            this._deviceCapabilities.LiveLocalRecording = false;

            // Playback
            this._deviceCapabilities.PlaybackPause = true;
            this._deviceCapabilities.PlaybackStop = true;
            this._deviceCapabilities.PlaybackFramePrevious = true;
            this._deviceCapabilities.PlaybackFrameNext = true;
            this._deviceCapabilities.PlaybackSeek = true;

            // PTZ
            this._deviceCapabilities.PtzFocus = false;
            this._deviceCapabilities.PtzIris = false;
            this._deviceCapabilities.PtzPresetsGet = true;
            this._deviceCapabilities.PtzPresetsSet = true;
            this._deviceCapabilities.PtzPan = true;
            this._deviceCapabilities.PtzTilt = true;
            this._deviceCapabilities.PtzZoom = true;

            // Notification
            this._deviceCapabilities.RequiresNotificationPolling = true;

            // Configuration
            this._deviceCapabilities.ConfigurationFactoryDefaults = true;
            this._deviceCapabilities.ConfigurationFileDownload = true;
            this._deviceCapabilities.ConfigurationFileUpload = true;
            this._deviceCapabilities.ConfigurationFileExtension = new string[]{"cfg"};
            this._deviceCapabilities.ConfigurationGet = true;
            this._deviceCapabilities.ConfigurationSet = true;

            // Firmware
            this._deviceCapabilities.FirmwareUpgrade = true;
            this._deviceCapabilities.FirmwareFileExtension = new string[] { "rus" };

            // Utility
            this._deviceCapabilities.Diagnostics = true;
            this._deviceCapabilities.DiskAnalysis = true;
            this._deviceCapabilities.SearchForAlarms = true;
            this._deviceCapabilities.SearchForEvents = false;
            this._deviceCapabilities.SearchForMotion = true;
            this._deviceCapabilities.SearchForText = false;
            this._deviceCapabilities.ExportVideoFromDevice = true;
            this._deviceCapabilities.ExportSnapshot = true;
            this._deviceCapabilities.ExportVideoProgressUpdates = false;
            this._deviceCapabilities.ExportedVideoFileExtensions = new string[] { "asf", "GARNOFEN40.video" };
            this._deviceCapabilities.Reboot = true;

            // General
            this._deviceCapabilities.MaxPasswordLength = 256;
            this._deviceCapabilities.MaxUserNameLength = 256;

            this._deviceCapabilities.IsDvr = false;
            this._deviceCapabilities.IsNvr = true;

            this._deviceCapabilities.LiveStreams = 2;

            this._deviceCapabilities.PlaybackStreams = 2;
            this._deviceCapabilities.PlaybackDigitalZoom = true;

            this._deviceCapabilities.PtzCombined = true;
            this._deviceCapabilities.PtzDigitalFileSupported = true;
            this._deviceCapabilities.PtzDigitalLiveSupported = true;
            this._deviceCapabilities.PtzDigitalPlaybackSupported = true;
            this._deviceCapabilities.PtzFocus = true;
            this._deviceCapabilities.PtzIris = true;
            this._deviceCapabilities.PtzPan = true;

            this._deviceCapabilities.PtzPresetsGet = true;
            this._deviceCapabilities.PtzPresetsSet = true;
            this._deviceCapabilities.PtzTilt = true;
            this._deviceCapabilities.PtzZoom = true;
            this._deviceCapabilities.LosesVideoAfterConfigurationChanged = true;

            // Polls every 10 ms until the static worker's listing is ready. Construction does not
            // return while the flag stays false.
            while (!IsCameraDataReady)
            {
                Thread.Sleep(10);
            }

            List<string> supportedCameras = new List<string>();
            string cameraName;
            // Each model adds one "DisplayName ModelName" entry per manufacturer, skipping null
            // manufacturers. The list is sorted before it is stored.
            foreach (CameraManufactuerInfo mfgInfo in IpCameraListing)
            {
                if (mfgInfo != null)
                {
                    foreach (CameraTypeInfo typeInfo in mfgInfo.CameraTypes)
                    {
                        foreach (CameraModelInfo modelInfo in typeInfo.Models)
                        {
                            cameraName = string.Format("{0} {1}", mfgInfo.DisplayName, modelInfo.Name);
                            supportedCameras.Add(cameraName);
                        }
                    }
                }
            }
            // When no models are found, SupportedIpCameras is left unassigned instead of being set
            // to an empty array.
            if (supportedCameras.Count > 0)
            {
                supportedCameras.Sort();
                _deviceCapabilities.SupportedIpCameras = supportedCameras.ToArray();
            }
        }

        /// <summary>
        /// Has no body; setup happens in the constructor and in ConnectSync.
        /// </summary>
        public override void Initialize()
        {
        }

        /// <summary>
        /// Clears each camera's timeline and disconnects storage only when its status equals the
        /// connected value. Afterwards _storage is null, and ConnectSync reads _storage without a
        /// null check, so it must not run after this.
        /// </summary>
        public override void Shutdown()
        {
            foreach (CameraData cd in _cameraData.Values)
            {
                if (cd.Timeline != null)
                {
                    cd.Timeline.Clear();
                }
            }
            if (_storage != null && _storage.Status == ConnectionStatusConnected)
            {
                _storage.Disconnect();
            }
            _storage = null;

        }

        #endregion

        #region Device Properties

        /// <summary>
        /// The driver's own flag: set at the end of ConnectSync and cleared in DisconnectSync. It
        /// is separate from Device.IsConnected.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                return _isConnected;
            }
        }


        #endregion

        #region Device Methods

        /// <summary>
        /// Succeeds only when the basic connection test passes and an HTTP GET of the admin page
        /// with the device credentials returns without an exception. It waits up to 15 s and uses
        /// no proxy.
        /// </summary>
        public override bool TestCredentialsSync()
        {
            if (!TestConnectionSync())
            {
                return false;
            }

            string uri = string.Format("http://{0}/admin/index.php", this. Device.Address);

            HttpWebRequest request = (HttpWebRequest) HttpWebRequest.Create(uri);
            request.KeepAlive = true;
            request.Timeout = 15000;
            request.PreAuthenticate = true;
            request.Credentials = new NetworkCredential(this.Device.UserName, this.Device.Password);
            request.Proxy = null;

            string html = string.Empty;
            try
            {
                // GetResponse throws a WebException for error statuses such as 401, and the catch
                // below turns any exception into false. The body is read but not used.
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Stream dataStream = response.GetResponseStream();
                    using (StreamReader reader = new StreamReader(dataStream))
                    {
                        html = reader.ReadToEnd();
                        reader.Close();
                    }
                    dataStream.Close();
                    response.Close();
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;

        }

        /// <summary>
        /// Follows one of two paths. If the device is already marked connected, it only makes sure
        /// storage is connected and rebuilds cameras when none exist. Otherwise it checks
        /// credentials, connects storage, creates cameras from an empty configuration string, reads
        /// device info and resyncs. Both paths end by setting the camera count, the model, the
        /// connected flag and the connected event.
        /// </summary>
        public override void ConnectSync()
        {
            CancelEventArgs args = new CancelEventArgs();
            FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, args);
            // A cancelled connect returns before any state changes and fires no connected event.
            if (args.Cancel)
            {
                return;
            }

            //set to true when a change in the device is detected.
            bool updateConfig = false;

            if (this.Device.IsConnected)
            {
                if (_storage.Status != ConnectionStatusConnected)
                {
                    // On this already-connected path, storage gets a 1 s timeout.
                    _storage.TimeOut = 1000;
                    _storage.Connect();
                }
                
                if (_cameraData.Count == 0)
                {
                    // Rebuilds camera data from the stored device settings only when no CameraData
                    // exists yet. The updateConfig result from this path fires no configuration
                    // event.
                    Garnofen40StateDevice stateDevice = this.CreateCamerasFromVosConfiguration(this.Device.Settings);

                    ResyncCameraData(stateDevice, _vwConfig, out updateConfig);
                }

            }
            else
            {
                if(!TestCredentialsSync())
                {
                    // A failed credential check throws before any storage connect, so _isConnected
                    // stays false and no connected event fires.
                    throw new Exception("Connection failed. Your credentials may be incorrect.");
                }

                _storage.TimeOut = 5000;

                if (_storage.Status != ConnectionStatusConnected)
                {
                    _storage.Connect();
                }

                // ResyncCameraData receives _vwConfig as it stands after
                // CreateCamerasFromVosConfiguration and GetDeviceInfo have run, so the order of
                // these three calls matters.
                Garnofen40StateDevice stateData = this.CreateCamerasFromVosConfiguration(string.Empty);

                GetDeviceInfo();

                ResyncCameraData(stateData, _vwConfig, out updateConfig);

                // The configuration-changed event fires only when the resync reports a difference
                // between the device and the stored cameras.
                if (updateConfig)
                {
                    FireConfigurationDeviceChanged(this.Device);
                }

            }

            // Set number of cameras found and configured
            // (same since cameras are auto-discovered)
            this.Device.CamerasFoundInDevice = this.Device.Cameras.Count;

            // Set device model
            this.Device.Model = "GalteBex NVR 40";
            _isConnected = true;
            FireDeviceConnected(this.Device, ConnectionType.CommandAndControl);
        }

        /// <summary>
        /// Besides finding the data, this also rebinds cd.Video to the caller's video, so later
        /// code that reads cd.Video sees the latest Video object for that camera. A null video
        /// throws.
        /// </summary>
        private Garnofen40Driver.CameraData GetCameraData(Video video)
        {
            if (video == null)
            {
                throw new ArgumentNullException("video");
            }

            CameraData cd = GetCameraData(video.Camera);
            if (cd != null)
            {
                cd.Video = video;
            }
            return cd;
        }

        private Garnofen40Driver.CameraData GetCameraData(Camera camera)
        {
            if (camera == null)
            {
                throw new ArgumentNullException("camera");
            }

            return GetCameraData(camera.Address);
        }

        /// <summary>
        /// Linear scan by camera address that returns the first match, or null when no camera has
        /// that address.
        /// </summary>
        private Garnofen40Driver.CameraData GetCameraData(string ip)
        {
            foreach (CameraData cd in this._cameraData.Values)
            {
                if (cd.Camera.Address == ip)
                {
                    return cd;
                }
            }
            return null;
        }

        /// <summary>
        /// Disconnects storage when it reports connected but keeps the object, so ConnectSync can
        /// connect it again. For each camera with an open video, it marks the video Closed and
        /// disconnects the display; then it drops every display reference.
        /// </summary>
        public override void DisconnectSync()
        { 
            if (_storage != null && _storage.Status == ConnectionStatusConnected)
            {
                _storage.Disconnect();
            }

            foreach (CameraData cd in _cameraData.Values)
            {
                if (cd.Video != null)
                {
                    SetVideoState(cd.Video, VideoState.Closed);

                    if (cd.CaldaroDisplay != null)
                    {
                        cd.CaldaroDisplay.Disconnect();
                    }
                }
                if (cd.CaldaroDisplay != null)
                {
                    cd.CaldaroDisplay = null;
                }
            }

            this.Device.IsConnected = false;
            _isConnected = false;
            FireDeviceDisconnected(this, ConnectionType.CommandAndControl);
        }

        /// <summary>
        /// Closes a video in any mode. Local file playback also removes its CameraData, and
        /// exceptions from the stop calls are ignored. The Closed state and the completed event
        /// happen even when no CameraData is found.
        /// </summary>
        public override void VideoClose(EvsaNia.Video video)
        {
            CameraData cd = GetCameraData(video);

            if (cd != null)
            {
                cd.Video = video;
                try
                {
                    //So we cleanup the _cameraData.
                    if (video.IsLocalFilePlayback)
                    {
                        PlaybackVideoStopSilent(video);
                        _cameraData.Remove(cd.Camera);
                    }
                    if (IsLive(video))
                    {
                        LiveVideoStopSilent(video);
                    }
                    else if (IsPlayingBack(video))
                    {
                        PlaybackVideoStopSilent(video);
                    }
                }
                catch
                {
                }
                cd.Video = null;
                cd.CaldaroDisplay = null;
            }
            SetVideoState(video, VideoState.Closed);

            FireCommandVideoCompleted(video, Command.VideoClose);

        }

        /// <summary>
        /// Opens or resumes live view for a camera. A paused video is only resumed. Otherwise the
        /// code picks the stream, sets the bandwidth choices from the camera's video input
        /// configuration, builds a display and URL, and connects it.
        /// </summary>
        public override void LiveVideoShow(EvsaNia.Video video)
        {
            CancelEventArgs args = new CancelEventArgs();
            FireVideoOpening(video, ConnectionType.Live, args);
            if (args.Cancel)
            {
                return;
            }

            // Any playback on this video is stopped first, so the same display is not left playing
            // back while live view starts.
            if (IsPlayingBack(video))
            {
                PlaybackVideoStopSilent(video);
            }

            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                return;
            }

            cd.Video = video;

            // Resuming from LivePaused reuses the existing display and skips URL setup and
            // capability changes.
            if (video.State == VideoState.LivePaused)
            {
                cd.CaldaroDisplay.Resume();
                SetVideoState(video, VideoState.Live);
                FireCommandVideoCompleted(video, Command.LiveResume);
                return;
            }

            // Only a freshly opened video follows the camera's default live stream. In that case a
            // default equal to the decimated alternate mode starts it on the alternate stream.
            if (video.State == VideoState.Closed && cd.DefaultLiveStream == (int) CaldaRoConfigurationVideoInputAlternateStreamMode.DecimatedAlternateStream)
            {
                video.IsAlternateStream = true;
            }

            // Find returns null when no input's IP camera address equals this camera's address,
            // and the member access that follows needs a match.
            List<CaldaRoConfigurationVideoInput> vwList = new List<CaldaRoConfigurationVideoInput>();
            vwList.AddRange(cd.ConfigurationData.VosConfig.VideoInputList);

            CaldaRoConfigurationVideoInput viFound = vwList.Find(
                delegate(CaldaRoConfigurationVideoInput input) { return input.General.IpCamera.Address.Equals(video.Camera.Address); });

            LoadCameraInformationFromSettings(cd);
            // Alternate stream choices: with decimated substreams, the options are 100 and 3000
            // kbps and index 1 selects 3000 by default. Without them, only 3000 is offered, the
            // index is -1, and the video is forced to high bandwidth.
            if (viFound.AlternateStream != null)
            {
                //Has Two Streams, modify the capabilities objects.
                cd.Video.Camera.Capabilities.LiveStreams = 2;
                if (video.IsAlternateStream)
                {
                    if (viFound.AlternateStream.DecimatedStreamList != null && viFound.AlternateStream.DecimatedStreamList.Length > 0)
                    {
                        //if alt stream has Decimated substreams, it can support low bandwidth.
                        cd.Video.Camera.Capabilities.LiveBandwidthsKbps = new int[] { 100, 3000 };
                        cd.Video.Camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = 1;
                    }
                    else
                    {
                        //High Bandwidth only.
                        cd.Video.Camera.Capabilities.LiveBandwidthsKbps = new int[] { 3000 };
                        cd.Video.Camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = -1;
                        video.IsBandwidthHigh = true;
                    }
                }
            }

            //pulls from our copy of vos/discovery.
            if (viFound.PrimaryStream.DecimatedStreamList != null)
            {
                //Primary stream has more substreams. allow user to select between 1 and 2.
                if (viFound.PrimaryStream.DecimatedStreamList.Length > 1)
                {
                    cd.Video.Camera.Capabilities.LiveStreams = 2;
                }
                if (!video.IsAlternateStream)
                {
                    cd.Video.Camera.Capabilities.LiveBandwidthsKbps = new int[] { 100, 3000 };
                    cd.Video.Camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = 1;
                }
            }
            else
            {
                if (!video.IsAlternateStream)
                {
                    //High bandwidth only.
                    cd.Video.Camera.Capabilities.LiveBandwidthsKbps = new int[] { 3000 };
                    cd.Video.Camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = -1;
                    video.IsBandwidthHigh = true;
                }


            }


            // A new display container is made on each show. GetPort runs before the URL is built.
            Garnofen40DriverVideoDisplayContainer display = CreateVideoDisplay(video, cd);
            display.GetPort();


            // The URL builder is told whether the input is a DC105E camera.
            string url = GetLiveVideoUrl(video, viFound.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E);
            cd.VideoUrl = url;
            cd.Video = video;
            cd.CaldaroDisplay = display;

            // Drops any existing connection before the URL changes, so Connect below starts on the
            // new URL.
            if (cd.CaldaroDisplay.IsConnected)
            {
                cd.CaldaroDisplay.Disconnect();
            }
            // A positive SetURL result counts as failure. The method then returns with the display
            // stored but not connected, and the video state unchanged.
            if (display.SetURL(url) > 0)
            {
                FireCommandVideoFailed(video, Command.LiveShow, "Couldn't set URL" + url);
                return;
            }
            cd.CaldaroDisplay.Connect();
            cd.CaldaroDisplay.RefreshDisplay(true);
            SetVideoState(video, VideoState.Live);
            FireVideoOpened(video, ConnectionType.Live);

            FireCommandVideoCompleted(video, Command.LiveShow);
        }

        /// <summary>
        /// Pauses the display that LiveVideoShow stored; a later LiveVideoShow on the paused video
        /// resumes it.
        /// </summary>
        public override void LiveVideoPause(Video video)
        {
            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                return;
            }
            cd.CaldaroDisplay.Pause();
            SetVideoState(video, VideoState.LivePaused);

            FireCommandVideoCompleted(video, Command.LivePause);
        }

        /// <summary>
        /// Paused live video still counts as live, so the silent stop and the stream and bandwidth
        /// switches treat it as live.
        /// </summary>
        public override bool IsLive(Video video)
        {
            return video.State == VideoState.Live || video.State == VideoState.LivePaused;
        }

        /// <summary>
        /// Stops both live and playback output, marks the video high bandwidth, then either
        /// restarts live view or seeks playback back to the display's last stream time and plays. A
        /// video that is already high returns at once with no event.
        /// </summary>
        public override void BandwidthSetHigh(Video video)
        {
            if (video.IsBandwidthHigh)
            {
                return;
            }

            LiveVideoStopSilent(video);
            PlaybackVideoStopSilent(video);

            video.IsBandwidthHigh = true;
            if (IsLive(video))
            {
                LiveVideoShow(video);
            }
            else
            {
                CameraData cd = GetCameraData(video);
                if (cd == null)
                {
                    return;
                }
                // The seek uses the stream time of the display that was just stopped, so playback
                // resumes near where it was.
                PlaybackSeek(video, cd.CaldaroDisplay.StreamTime);
                PlaybackPlay(video);
            }

            FireBandwidthChanged(video);
        }

        /// <summary>
        /// Does the same as BandwidthSetHigh in the other direction, but only when HasLowBandwidth
        /// allows it. The CameraData lookup comes before stopping, so a missing camera leaves the
        /// video running.
        /// </summary>
        public override void BandwidthSetLow(Video video)
        {
            if (!video.IsBandwidthHigh)
            {
                return;
            }
            if (!HasLowBandwidth(video))
            {
                return;
            }

            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                return;
            }

            LiveVideoStopSilent(video);
            PlaybackVideoStopSilent(video);

            video.IsBandwidthHigh = false;
            if (IsLive(video))
            {
                LiveVideoShow(video);
            }
            else
            {
                PlaybackSeek(video, cd.CaldaroDisplay.StreamTime);
                PlaybackPlay(video);
            }

            FireBandwidthChanged(video);
        }

        /// <summary>
        /// Switches to the alternate stream only when the camera data exists and HasAlternateStream
        /// allows it. Then it restarts live view or resumes playback at the display's stream time,
        /// and fires the stream-changed event.
        /// </summary>
        public override void StreamSetAlternate(Video video)
        {
            if (video.IsAlternateStream)
            {
                return;
            }
            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                return;
            }
            if (!HasAlternateStream(video))
            {
                return;
            }

            LiveVideoStopSilent(video);
            PlaybackVideoStopSilent(video);

            video.IsAlternateStream = true;

            if (IsLive(video))
            {
                LiveVideoShow(video);
            }
            else
            {
                
                PlaybackSeek(video, cd.CaldaroDisplay.StreamTime);
                PlaybackPlay(video);
            }
            FireStreamSelectedChanged(video);
        }

        /// <summary>
        /// Switching back to primary has no capability check. If the CameraData is missing on the
        /// playback path, the method returns after stopping, without restarting or firing the
        /// event.
        /// </summary>
        public override void StreamSetPrimary(Video video)
        {
            if (!video.IsAlternateStream)
            {
                return;
            }

            LiveVideoStopSilent(video);
            PlaybackVideoStopSilent(video);

            video.IsAlternateStream = false;


            if (IsLive(video))
            {
                LiveVideoShow(video);
            }
            else
            {
                CameraData cd = GetCameraData(video);
                if (cd == null)
                {
                    return;
                }


                PlaybackSeek(video, cd.CaldaroDisplay.StreamTime);
                PlaybackPlay(video);
                
            }
            FireStreamSelectedChanged(video);
        }

        /// <summary>
        /// Captures the display frame to a temp file, loads it into a Bitmap and deletes the file.
        /// A missing display or any exception returns the snapshot-failed image.
        /// </summary>
        public override Bitmap ExportSnapshot(Video video)
        {
            Garnofen40Driver.CameraData cd = GetCameraData(video);
            if (cd == null || cd.Video == null || cd.CaldaroDisplay == null)
            {
                return Properties.Resources.VideoPlayer_SnapshotFailed;
            }
            try
            {

                // GetTempFileName creates a unique empty file. Splitting it into folder and name
                // gives the display a target path that does not collide with other files.
                string temp = System.IO.Path.GetTempFileName();
                string path = System.IO.Path.GetDirectoryName(temp);
                string fileName = System.IO.Path.GetFileName(temp);

                cd.CaldaroDisplay.CaptureScreen(path, fileName);

                string snapshot = System.IO.Path.Combine(path, fileName);

                // The memory stream is not disposed because an Image created from a stream needs
                // that stream for the image's lifetime.
                MemoryStream ms = new MemoryStream(System.IO.File.ReadAllBytes(snapshot));

                Bitmap bmp = Image.FromStream(ms) as Bitmap;


                if (System.IO.File.Exists(snapshot))
                    System.IO.File.Delete(snapshot);

                return bmp;
            }
            catch
            {
                return Properties.Resources.VideoPlayer_SnapshotFailed;
            }
        }

        /// <summary>
        /// Used for Live -> Live ( for resolution / stream changes)
        /// </summary>
        /// <param name="video"></param>
        public void LiveVideoStopSilent(Video video)
        {
            // Does nothing unless the video is live or paused. It disconnects the display and
            // fires the closed event but sets no video state, which lets callers restart live view
            // afterwards.
            if (!IsLive(video))
            {
                return;
            }
            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                return;
            }

            cd.CaldaroDisplay.Disconnect();
            FireVideoClosed(video, ConnectionType.Live);
        }

        #endregion

        #region Hardware Actions

        /// <summary>
        /// Marks only Device.IsConnected as false after the reboot request. The driver's
        /// _isConnected flag is left as it was.
        /// </summary>
        public override void RebootDevice()
        {
            Garnofen40DriverUtilities.RebootDevice(Device.Address, Device.Port);
            this.Device.IsConnected = false;

            FireConfigurationDeviceChanged(Device);
            FireCommandCompleted(this, Command.Reboot);
        }

        /// <summary>
        /// Checks credentials synchronously, then runs the upgrade on a BackgroundWorker with the
        /// file path as its argument. A failed check raises an exception with an empty message.
        /// </summary>
        public override void FirmwareUpload(string firmwareFilepath)
        {
            string err = string.Empty;
            if (!TestCredentialsSync())
            {
                FireException(new Exception(err));
                return;
            }

            BackgroundWorker threadFirmwareUpgrade = new BackgroundWorker();

            threadFirmwareUpgrade.DoWork += new DoWorkEventHandler(firmwareUpgradeWorker_DoWork);
            threadFirmwareUpgrade.RunWorkerCompleted += new RunWorkerCompletedEventHandler(firmwareUpgradeWorker_RunWorkerCompleted);

            // Starts the background process upgrading the firmware
            threadFirmwareUpgrade.RunWorkerAsync(firmwareFilepath);

            // The 0% progress event fires right after the worker starts; the completion handler
            // reports the result.
            FireFirmwareUploading(Device, 0);
        }

        /// <summary>
        /// Expects "MM/dd/yyyy HH:mm:ss.fff PRIDEVIO"; for example, "01/02/2010 13:04:05.123 PRIDEVIO"
        /// becomes that PRIDEVIO time converted to local time. Null or empty input gives the current
        /// local time.
        /// </summary>
        public DateTime GetDateTimeFromPridevioString(string pridevioStringtime)
        {
            // Input that is not empty must contain a '.', because IndexOf returns -1 without one
            // and Substring then throws.
            if (string.IsNullOrEmpty(pridevioStringtime))
            {
                return DateTime.UtcNow.ToLocalTime();
            }
            //remove PRIDEVIO from the string
            pridevioStringtime = pridevioStringtime.Replace("PRIDEVIO", string.Empty);
            //remove milliseconds
            int offset = pridevioStringtime.IndexOf('.');
            pridevioStringtime = pridevioStringtime.Substring(0, offset);

            // ParseExact gives an unspecified-kind value, and ToLocalTime treats that as UTC. For
            // example, "01/02/2010 13:04:05.123 PRIDEVIO" is cut to "01/02/2010 13:04:05" and then
            // shifted from UTC to local time.
            DateTime pridevioDateTime = DateTime.ParseExact(pridevioStringtime,
                "MM/dd/yyyy HH:mm:ss",
                CultureInfo.InvariantCulture);
            return pridevioDateTime.ToLocalTime();
            
        }

        /// <summary>
        /// Returns the current video time by mode: the file offset for local files, the stream or
        /// clock time for live, and the timeline position for playback. A closed video, or any
        /// exception, returns DateTime.MinValue.
        /// </summary>
        public override DateTime VideoGetTime(Video video)
        {
            if (video.State == VideoState.Closed)
            {
                return DateTime.MinValue;
            }
            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                // A video whose camera has no CameraData is marked Closed so later calls take the
                // early return.
                SetVideoState(video, VideoState.Closed);
                return DateTime.MinValue;
            }


            float offsetTime;
            string currentTime;
            DateTime streamTime;
            DateTime retVal;
             
            try
            {
                if(video.IsLocalFilePlayback)
                {
                    // Adds the display's offset in seconds to the recorded start. For example,
                    // start 10:00:00 plus 12.5 gives 10:00:12.5.
                    offsetTime = cd.CaldaroDisplay.GetTime();
                    DateTime start = cd.Tag.VideoStartTime;
                    retVal = start.AddSeconds(offsetTime);
                }
                else if(IsLive(video))
                {
                    streamTime = DateTime.MinValue;
                    if (cd.CaldaroDisplay != null && cd.CaldaroDisplay.IsConnected)
                    {
                        streamTime = cd.CaldaroDisplay.StreamTime;
                    }
                    // When no usable stream time is available, the local clock plus _timeOffset
                    // seconds stands in for live time.
                    if (streamTime == DateTime.MinValue)
                    {
                        retVal = DateTime.Now.AddSeconds(_timeOffset);
                    }
                    else
                    {
                        retVal = streamTime;
                    }

                }
                else
                {
                    if (cd.Timeline == null)
                    {
                        retVal = DateTime.MinValue;
                    }
                    else
                    {
                        currentTime = cd.Timeline.GetCurrentPosition();

                        retVal = Garnofen40DriverUtilities.FromPridevioTime(currentTime);
                    }
                }
            }
            catch
            {
                retVal = DateTime.MinValue;

            }
            return retVal;
        }

        /// <summary>
        /// Opens its own blocking equipment manager on port 4001 with a 10 s timeout, reads the
        /// szDateTime field from the system info XML and converts it. A failed connect or read
        /// returns DateTime.MinValue, and the finally block disconnects in every case.
        /// </summary>
        public override DateTime GetDeviceDateTime()
        {
            VWVideoEquipmentManagerCtrlClass equipmentManager = new VWVideoEquipmentManagerCtrlClass();
            equipmentManager.Server = this.Device.Address;
            equipmentManager.Port = 4001;
            equipmentManager.TunnelPort = this.Device.Port;
            equipmentManager.Blocking = 1;
            equipmentManager.TimeOut = 10000;

            DateTime deviceTime = DateTime.Now;

            try
            {
                int result = equipmentManager.Connect();
                // A negative Connect result, or a status other than connected, counts as failure.
                if (equipmentManager.Status != ConnectionStatusConnected
                    || result < 0)
                {
                    throw new Exception("Cannot connect to device.");
                }

                string xmlDoc = equipmentManager.GetSystemInfos();
                
                string dateTime = equipmentManager.ExtractString("szDateTime", xmlDoc);

                deviceTime = Garnofen40DriverUtilities.FromPridevioTime(dateTime);
            }
            catch
            {
                deviceTime = DateTime.MinValue;
            }
            finally
            {
                equipmentManager.Disconnect();
            }
            return deviceTime;
        }



        #endregion


        #region update capabilities/metadata

      

        /// <summary>
        /// Copies metadata fetched from the device onto each CameraData whose source name equals
        /// the metadata's primary source name. It sets the camera title only when the metadata has
        /// a non-empty title. If several metadata entries match one camera, the last one wins.
        /// </summary>
        public void GetCameraMetadataInformation(CaldaRoConfiguration vwConfig)
        {

            List<Garnofen40CameraMetadata> cameraMetadata = Garnofen40DriverUtilities.GetCameraMetadataFromDevice(this.Device, vwConfig);
            foreach (CameraData cd in _cameraData.Values)
            {
                foreach (Garnofen40CameraMetadata md in cameraMetadata)
                {
                    if (cd.SourceName != md.Primary.SourceName)
                    {
                        continue;
                    }

                    // Found a metadata for this camera...
                    Camera camera = this.Device.Cameras.Find(delegate(Camera cam) { return cam.Address == cd.Camera.Address; });

                    if (camera != null)
                    {
                        cd.Metadata = md;
                        if (!string.IsNullOrEmpty(md.Primary.CameraTitle))
                        {
                            camera.Title = md.Primary.CameraTitle;
                        }
                        cd.RoiString = md.Roi;
                        // DefaultLiveStream is what LiveVideoShow checks when it opens a closed
                        // video, to decide whether to start on the alternate stream.
                        cd.DefaultLiveStream = md.LiveStream;
                        cd.TimeZone = md.TimeZone;
                    }
                }
            }
        }
        #endregion
    }
}
