/*
 * Part of the video recorder driver: it hosts video displays in Windows Forms, builds live-stream
 * URLs, reads disk and clock diagnostics, runs firmware upgrades, and adds, reads back and removes
 * IP cameras. Camera changes edit the shared device configuration held in `_vwConfig`, keep
 * `_cameraData` and `Device.Cameras` in step with it, and then push the whole configuration back
 * to the recorder. Cameras of the Discovery105 type also get their own configuration, which is
 * pushed to the camera on a background task. `IpCameraListing` and `IsCameraDataReady` are filled
 * on a background thread, and the camera configuration UI waits for them. Firmware upgrades run as
 * a background-worker pair, and the completion handler polls the device until it accepts
 * credentials again.
 */
namespace EvsaNia.Vendors.Caldaro
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Management;
    using System.Net.NetworkInformation;
    using System.Security;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Web.Script.Serialization;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    using AxLorvoNo;

    using VWEVENTCONTROLLERLib;
    using VWPLUGINCONTROLLERLib;
    using VWREMOTEUPDATECONTROLLERLib;
    using VWSTORAGEACCESSCONTROLLERLib;
    using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;

    using CalroVan;

    using EvsaNia.Properties;

    
    using UltraViewEVP.Configuration;
    using VosConfig = UltraViewEVP.Configuration.VWConfigure;

    /// <summary>
    /// Implements interface <see cref="IDeviceDriver"/> for GARNOFEN40 devices.
    /// </summary>
    /// <remarks>
    /// This driver is loaded using reflection.  The namespace and class must be followed exactly.
    /// </remarks>
    public partial class Garnofen40Driver : DeviceDriver
    {
        #region Private Methods

        /// <summary>
        /// Returns the display container for a video, creating and wiring it only when the drawing
        /// surface has no child controls yet. Otherwise it reuses the container already stored on
        /// the camera data and only retags it. The reuse path assumes `cd.CaldaroDisplay` was set
        /// by an earlier call for this surface.
        /// </summary>
        private Garnofen40DriverVideoDisplayContainer CreateVideoDisplay(Video video, CameraData cd)
        {
            Garnofen40DriverVideoDisplayContainer videoDisplayContainer;
            if (video.DrawingSurface.Controls.Count == 0)
            {
                videoDisplayContainer = new Garnofen40DriverVideoDisplayContainer(video);
                // Every mouse event is forwarded to the owning `VideoPlayer` by the handlers in
                // the drag-drop region, so that clicks and drags on the embedded display act like
                // clicks on the player panel.
                videoDisplayContainer.MouseDoubleClick += this.garnofen40Display_MouseDoubleClick;
                videoDisplayContainer.MouseClick += this.garnofen40Display_MouseClick;
                videoDisplayContainer.MouseMove += this.garnofen40Display_MouseMove;
                videoDisplayContainer.MouseDown += this.garnofen40Display_MouseDown;
                videoDisplayContainer.MouseUp += this.garnofen40Display_MouseUp;

                videoDisplayContainer.MouseWheel += this.garnofen40Display_MouseWheel;
                videoDisplayContainer.Dock = DockStyle.Fill;
                // The camera data is stored in `Tag` so later code holding only the control can
                // find which camera it shows.
                videoDisplayContainer.Tag = cd;

                cd.CaldaroDisplay = videoDisplayContainer;
                // The control is added to the surface before `Init` runs, so initialisation
                // happens while it is already parented and docked.
                video.DrawingSurface.Controls.Add(cd.CaldaroDisplay);
                cd.CaldaroDisplay.Init();
            }
            else
            {
                videoDisplayContainer = cd.CaldaroDisplay;
                videoDisplayContainer.Tag = cd;
            }

            return videoDisplayContainer;
        }


        private string GetLiveVideoUrl(Hal.Video video, bool isDiscovery105)
        {
            int port = DefaultLivePort;
            string url = string.Empty;
            CameraData cd = GetCameraData(video);
            if (cd == null)
            {
                throw new Exception("Empty camera data!");
            }

            if (isDiscovery105)
            {
                if (video.IsBandwidthHigh == false)
                {
                    // For Discovery105 cameras the ports are fixed: 5001 high bandwidth, 5101 low,
                    // 5201 alternate at high bandwidth, and 5301 alternate at low bandwidth. The
                    // alternate-stream block below overrides the low-bandwidth choice.
                    port = 000005000 + 101;
                }

                if (video.IsAlternateStream)
                {
                    if (video.IsBandwidthHigh)
                    {
                        port = 000005000 + 201;
                    }
                    else
                    {
                        port = 000005000 + 301;
                    }
                }

                if (this.Device.StreamingProtocol == VideoStreamingProtocol.Rtsp)
                {
                    // The RTSP path name comes from the camera's source name plus the stream
                    // selection. Low bandwidth is passed as the negation of `IsBandwidthHigh`.
                    string name = Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, !video.IsBandwidthHigh, video.IsAlternateStream, isDiscovery105);
                    url = string.Format("rtsp://{0}/{1}", video.Camera.Address, name);
                }
                else
                {
                    url = string.Format("udp://{0}:{1}?tunnelport={2}", video.Camera.Address, port, this.Device.Port);
                }
            }
            else
            {
                // Recorder ports are offset by camera number plus one. For example, camera 0 at
                // low bandwidth gets DefaultLivePort + 1 + LowBandwidthPortShift.
                int i = video.Camera.Number + 1;
                port = DefaultLivePort + i;

                if (video.IsBandwidthHigh == false)
                {
                    port += LowBandwidthPortShift;
                }
                
                if (video.IsAlternateStream)
                {
                    if (video.IsBandwidthHigh)
                    {
                        // The alternate stream recomputes the port from the base instead of adding
                        // to the value above, so the low-bandwidth shift is applied at most once.
                        port = DefaultLivePort + i + AlternateStreamShift;
                    }
                    else
                    {
                        port = DefaultLivePort + i + AlternateStreamShift + LowBandwidthPortShift;
                    }
                }

                if (this.Device.StreamingProtocol == VideoStreamingProtocol.Rtsp)
                {
                    string name = Garnofen40DriverUtilities.GetRecordingSourceName(cd.SourceName, !video.IsBandwidthHigh, video.IsAlternateStream, isDiscovery105);
                    url = string.Format("rtsp://{0}/{1}", this.Device.Address, name);
                }
                else
                {
                    url = string.Format("udp://{0}:{1}?tunnelport={2}", this.Device.Address, port, this.Device.Port);
                }
            }



            return url;
        }
        
        #endregion
        
        #region Event Handlers

        /// <summary>
        /// When playback reaches the start of the recording, playback is started again for that
        /// camera's video.
        /// </summary>
        private void ChannelData_StartRecordingReached(CameraData cd)
        {
            this.PlaybackPlay(cd.Video);
        }

        /// <summary>
        /// When playback runs past the end of the recording, the camera's video switches back to
        /// live view.
        /// </summary>
        private void ChannelData_EndRecordingReached(CameraData cd)
        {
            this.LiveVideoShow(cd.Video);
        }
        
        #endregion

        /// <summary>
        /// Walks exactly three parents up from the drawing surface and casts the result. A
        /// different control nesting makes the cast throw InvalidCastException, or a
        /// NullReferenceException if a parent is missing.
        /// </summary>
        private VideoPlayer GetVideoPlayerFromDrawingSurface(Control drawingSurface)
        {
            return (VideoPlayer)drawingSurface.Parent.Parent.Parent;
        }

        /// <summary>                                                                                                                                                                                                                                       
        /// Gets the device information                                                                                                                                                                                                           
        /// </summary>
        private void GetDeviceInfo()
        {
            // The diagnostics object is created with the current local time, and `GetSystemInfo`
            // later fills in the device's own clock.
            DeviceDiagnostics deviceDiagnostics = new DeviceDiagnostics(DateTime.Now);
            // A connection is made only for the duration of this call. The `finally` block
            // disconnects even when the status check throws.
            VWVideoEquipmentManagerCtrlClass equipmentManager = Garnofen40DriverUtilities.CreateEquipmentManager(this.Device.Address, this.Device.Port);
            try
            {
                equipmentManager.Connect();
                // Any status other than 2 is treated as a failed connection and throws.
                if (equipmentManager.Status == 2)
                {
                    this.GetDiskInfo(equipmentManager, deviceDiagnostics);

                    if (deviceDiagnostics.LogicalDiskSizes != null)
                    {
                        // Disk sizes arrive as a semicolon-separated list of megabyte values.
                        // Empty entries are dropped, and each entry has "MB" stripped before being
                        // parsed as an int. A non-numeric entry throws FormatException.
                        string[] numValues = deviceDiagnostics.LogicalDiskSizes.Split(
                                                                                      new[]
                                                                                          {
                                                                                              ';'
                                                                                          },
                                                                                      StringSplitOptions
                                                                                          .RemoveEmptyEntries);

                        double totalValue = 0;
                        long ssdGigSize;
                        foreach (string partitionValue in numValues)
                        {
                            ssdGigSize = int.Parse(partitionValue.Replace("MB", string.Empty).Trim());
                            totalValue += ssdGigSize;
                        }
                        
                        // The total in MB is divided by 2048 and compared with 3.6. For example,
                        // "1000MB;2000MB" sums to 3000, and 3000 / 2048 ≈ 1.46, which is below
                        // 3.6, so the IP camera limit is lowered to 12. Larger totals leave the
                        // capability unchanged.
                        if (totalValue / 2048 < 3.6)
                        {
                            this._deviceCapabilities.MaxNumberOfIpCameras = 12;
                        }
                    }

                    this.GetSystemInfo(equipmentManager, deviceDiagnostics);

                    // The offset is local time minus device time, in seconds. It is positive when
                    // the device clock is behind the local clock.
                    TimeSpan diff = DateTime.Now - deviceDiagnostics.DeviceDateTime;
                    this._timeOffset = diff.TotalSeconds;
                }
                else
                {
                    throw new Exception("GetDeviceInfo : Connect failed");
                }
            }
            finally
            {
                equipmentManager.Disconnect();
            }
        }
        
        #region Drag Drop Events

        /// <summary>
        /// The mouse handlers below all ignore senders that are not display containers. Each passes
        /// the driver itself, not the container, as the sender to the player's panel handler.
        /// </summary>
        private void garnofen40Display_MouseUp(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_MouseUp(this, e);
        }

        private void garnofen40Display_MouseDown(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_MouseDown(this, e);
        }

        private void garnofen40Display_MouseMove(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_MouseMove(this, e);
        }

        private void garnofen40Display_MouseClick(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_Click(this, e);
        }

        private void garnofen40Display_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_DoubleClick(this, e);
        }

        private void garnofen40Display_MouseWheel(object sender, MouseEventArgs e)
        {
            Garnofen40DriverVideoDisplayContainer c = sender as Garnofen40DriverVideoDisplayContainer;
            if (c == null)
            {
                return;
            }

            var player = GetVideoPlayerFromDrawingSurface(c.Video.DrawingSurface);
            player.PanelVideo_MouseWheel(this, e);
        }

        #endregion

        #region Camera Listing
        
        /// <summary>
        /// Retrieve camera listing of each manufacturer, stored in the resources
        /// </summary>
        private static void LoadCameraManufactureInfo_DoWork(object obj)
        {
            List<CameraManufactuerInfo> list = new List<CameraManufactuerInfo>();
            CameraIpUtilities.LoadCameraManufacturer("GE", Resources.Garnofen40CamerasGe, list);
            CameraIpUtilities.LoadCameraManufacturer("Axis", Resources.Garnofen40CamerasAxis, list);
            CameraIpUtilities.LoadCameraManufacturer("PANASONIC", Resources.Garnofen40CamerasPanasonic, list);
            CameraIpUtilities.LoadCameraManufacturer("PSIA", Resources.Garnofen40CamerasPsia, list);

            // The entries are collected in a local list and added to the shared listing in one
            // call, after all loads succeed.
            IpCameraListing.AddRange(list);

            // The flag is set only after the listing is filled. `ConfigurationCameraGetUi` spins
            // on it, so an exception in the loads above leaves it false and that method waiting.
            IsCameraDataReady = true;
        }


        #endregion
        
        #region Firmware upgrade

        /// <summary>
        /// Runs after the upload worker. An empty result means the download failed, and no
        /// follow-up is done. Otherwise the wait and cleanup run on a separate task so the worker's
        /// completion thread is not blocked.
        /// </summary>
        private void firmwareUpgradeWorker_RunWorkerCompleted(
            object sender,
            RunWorkerCompletedEventArgs e)
        {
            string firmwareFilepath = e.Result as string;
            if (string.IsNullOrEmpty(firmwareFilepath))
            {
                return;
            }

            // The thread is blocked for 30 seconds, then credentials are polled every 10 seconds
            // with no upper limit, on a background task. If the device never accepts them again,
            // that task never ends.
            Task.Factory.StartNew(() => {
            Thread.Sleep(30000);
            // Progress continues from the worker's 25 and 50 to 75 after the fixed wait, and to 95
            // once credentials succeed.
            FireFirmwareUploading(this.Device, 75);
            
            string credentialResult = string.Empty;
            while (this.TestCredentialsSync() == false)
            {
                Thread.Sleep(10000);
            }

            FireFirmwareUploading(this.Device, 95);

            try
            {
                // After the device comes back, the `ConfigServer` value is deleted from the
                // recorder's remote machine registry. A failure is only logged as a warning, and
                // the upgrade is still reported as uploaded.
                var rr = new RegistryRemote("Administrator", "<password>", string.Empty, this.Device.Address);
                string subkey = "SOFTWARE\\CaldaRo\\Surveillance Services";
                rr.DeleteValue(BaseKey.HKEY_LOCAL_MACHINE, subkey, "ConfigServer");
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
            }

            if (!string.IsNullOrEmpty(firmwareFilepath))
            {
                FireFirmwareUploaded(this.Device, firmwareFilepath);
            }
            });
        }

        /// <summary>
        /// Uploads and applies a firmware file through the remote-update client: the file is
        /// downloaded to the device, then updated by file name only. Progress is 25 after the
        /// download and 50 after a successful update. The file path is returned as the result for
        /// the completion handler.
        /// </summary>
        private void firmwareUpgradeWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string firmwareFilePah = e.Argument as string;

            VWREMOTEUPDATECONTROLLERLib.VWRUClient client = new VWREMOTEUPDATECONTROLLERLib.VWRUClientClass();
            client.Server = this.Device.Address;
            client.Port = 9000;
            client.DataPort = 8000;
            // Blocking mode with a timeout of -1 makes `Download` and `Update` wait synchronously
            // on this worker thread.
            client.Blocking = 1;
            client.Timeout = -1;
            try
            {
                client.Connect();
                int returnValue = client.Download(firmwareFilePah);
                // A non-zero return code is a failure. On a download failure the method returns
                // before setting `Result`, which makes the completion handler stop early.
                if (returnValue != 0)
                {
                    string message = string.Format("Upgrade firmware failed! {0}", client.GetErrorText(returnValue));
                    FireException(new Exception(message));
                    FireLogWarning(message);
                    return;
                }

                FireFirmwareUploading(this.Device, 25);

                FileInfo fileInfo = new FileInfo(firmwareFilePah);
                returnValue = client.Update(fileInfo.Name);
                if (returnValue != 0)
                {
                    string message = client.GetErrorText(returnValue);
                    FireLogWarning(message);
                    FireException(new Exception(message));
                }
                else
                {
                    FireFirmwareUploading(this.Device, 50);
                }

                // `Result` is set whether or not `Update` succeeded, so the completion handler's
                // wait and registry step run in both cases.
                e.Result = firmwareFilePah;
            }
            finally
            {
                client.Disconnect();
            }
        }
        
        #endregion

        #region CameraIp

        /// <summary>
        /// Supplies the panel used to enter new IP cameras.
        /// </summary>
        public override CameraIpAddUi CameraIpAddGetUiPanel()
        {
            return new Garnofen40CameraIpAddUi();
        }

        /// <summary>
        /// Adds IP cameras by giving each one a free channel slot and a new video input entry in
        /// `_vwConfig`, registering its `CameraData`, and then pushing the whole configuration to
        /// the recorder. Discovery105 cameras also get their own configuration, pushed on
        /// background tasks that this method waits for, up to 180 seconds. Push failures are
        /// reported through `FireException` and are not thrown. The changed event is still fired.
        /// </summary>
        public override void CameraIpAdd(List<Hal.Camera> newCameras)
        {
            this.FireConfigurationDeviceChanging(this.Device);

            List<Task> tasks = new List<Task>();

            string name = string.Empty;
            
            int numCamerasCurrent = this._cameraData.Count;

            VosConfig vosConfig = new VosConfig();
            List<CaldaRoConfigurationVideoInput> inputConfigs = new List<CaldaRoConfigurationVideoInput>();
            
            // Existing inputs are copied into a list so new ones can be appended. The array on
            // `_vwConfig` is replaced only after the loop.
            if (_vwConfig.VideoInputList != null)
            {
                inputConfigs.AddRange(this._vwConfig.VideoInputList);
            }

            this._vwConfig.Device.Network.IpAddressOrHostname = this._device.Address;

            // seed values if empty
            if (string.IsNullOrEmpty(this._vwConfig.Device.General.Name))
            {
                this._vwConfig.Device.General.Name = "GALTEBEX NVR40";
            }

            List<CaldaRoConfigurationDeviceSerialPort> serialConfigs = new List<CaldaRoConfigurationDeviceSerialPort>();
            if (this._vwConfig.Device.SerialPortList != null && this._vwConfig.Device.SerialPortList.Length > 0)
            {
                serialConfigs.AddRange(this._vwConfig.Device.SerialPortList);
            }

            // One slot per channel, up to `MaxChannels`. An empty string marks a free slot, and
            // occupied slots are filled from existing input names mapped back to channel numbers.
            List<string> sourceNameList = new List<string>();
            for (int i = 0; i < MaxChannels; i++)
            {
                sourceNameList.Add(string.Empty);
            }
            
            foreach (CaldaRoConfigurationVideoInput videoInputConfig in inputConfigs)
            {
                int index = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(videoInputConfig.General.Name);
                sourceNameList[index] = videoInputConfig.General.Name;
            }

            foreach (Hal.Camera camera in newCameras)
            {
                // Codec, frame rate, resolution, bandwidth and the configuration model and type
                // all come from the listing's default properties for this manufacturer, type and
                // model.
                CameraModelInfo s = Garnofen40DriverUtilities.GetCameraModelInfo(camera.Manufacturer, camera.Type, camera.Model, IpCameraListing);
                CaldaRoConfigurationVideoInputGeneralIpCameraType type =
                    (CaldaRoConfigurationVideoInputGeneralIpCameraType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraType), s.DefaultProperties.VosType);
                bool isDisc105Camera = type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E;
                // Each camera takes the first free slot. If every slot is taken, `FindIndex`
                // returns -1, and the later write to `sourceNameList[number]` throws
                // ArgumentOutOfRangeException.
                int number = sourceNameList.FindIndex(sName => string.IsNullOrEmpty(sName));
                int serialPortIndex = 0;
                // The serial index starts at the last existing serial port's position. It is
                // bumped only when a DVR-model input needs a new port.
                if (serialConfigs.Count > 0)
                {
                    serialPortIndex = serialConfigs.Count - 1;
                }
                CaldaRoConfigurationVideoInput videoInputConfig = new CaldaRoConfigurationVideoInput();
                videoInputConfig.Index = (number + 1).ToString();
                videoInputConfig.General = new CaldaRoConfigurationVideoInputGeneral();
                // The input index and name are one-based. For example, free slot 4 gives Index "5"
                // and name "IPCAM_005".
                videoInputConfig.General.Name = string.Format("IPCAM_{0}", (number + 1).ToString("D3"));
                camera.Number = number;
                camera.IsIpCamera = true;
                camera.IsOnline = true;

                // The slot is marked as used right away, so the next camera in the same batch
                // picks a different one.
                sourceNameList[number] = videoInputConfig.General.Name;

                videoInputConfig.General.IpCamera = new CaldaRoConfigurationVideoInputGeneralIpCamera();
                videoInputConfig.General.EnableActivityDetection = false;
                
                videoInputConfig.General.IpCamera.Manufacturer = 
                    (CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer), camera.Manufacturer);
                string sModel = s.DefaultProperties.VosModel;
                string sType = s.DefaultProperties.VosType;
                videoInputConfig.General.IpCamera.Model = 
                    (CaldaRoConfigurationVideoInputGeneralIpCameraModel)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraModel), sModel);
                videoInputConfig.General.IpCamera.Type = 
                    (CaldaRoConfigurationVideoInputGeneralIpCameraType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputGeneralIpCameraType), sType);
                videoInputConfig.General.IpCamera.UserName = camera.UserName;
                videoInputConfig.General.IpCamera.Password = camera.Password;
                videoInputConfig.General.IpCamera.Address = camera.Address;
                videoInputConfig.General.VideoFormat = CaldaRoConfigurationVideoInputGeneralVideoFormat.NTSC_M;
                
                // Discovery105 inputs point at the camera's own address. All other types use
                // "localhost".
                if (videoInputConfig.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                {
                    videoInputConfig.General.IpAddressOrDNSName = camera.Address;
                }
                else
                {
                    videoInputConfig.General.IpAddressOrDNSName = "localhost";
                }
                
                // The format defaults to NTSC. It becomes PAL when the model text contains
                // "(PAL)", ends with "-P", or the camera reports PAL resolution support.
                if (camera.Model.Contains("(PAL)") || camera.Model.EndsWith("-P") || camera.Capabilities.VideoResolutionPal)
                {
                    videoInputConfig.General.VideoFormat = CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI;
                }

                if (videoInputConfig.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIAMP ||
                    videoInputConfig.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.DVR)
                {
                    videoInputConfig.General.EnableActivityDetection = false;
                }

                // DVR-model inputs get a new serial port and PTZ control on that port with address
                // "0". The same PTZ values are mirrored onto the camera object.
                if (videoInputConfig.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.DVR)
                {
                    serialPortIndex++;
                    CaldaRoConfigurationDeviceSerialPort serialPort = CreateSerialPort(serialPortIndex);
                    serialConfigs.Add(serialPort);

                    videoInputConfig.General.PtzEnabled = true;
                    videoInputConfig.PtzControl = new CaldaRoConfigurationVideoInputPtzControl();
                    videoInputConfig.PtzControl.Index = serialPort.Index;
                    videoInputConfig.PtzControl.Address = "0";
                    videoInputConfig.PtzControl.SerialPortIndex = serialPort.Index;
                    videoInputConfig.PtzControl.PtzProtocol = CaldaRoConfigurationVideoInputPtzControlPtzProtocol.Kalatel;
                    
                    camera.PtzEnabled = true;
                    camera.PtzAddress = "0";
                    camera.PtzProtocol = "Kalatel";
                }
                
                videoInputConfig.PrimaryStream = new CaldaRoConfigurationVideoInputPrimaryStream();
                videoInputConfig.PrimaryStream.CodecType = (CaldaRoConfigurationVideoInputPrimaryStreamCodecType)ConfigUtilities.GetEnumValueFromEnumAttribute(typeof(CaldaRoConfigurationVideoInputPrimaryStreamCodecType), s.DefaultProperties.CodecType);
                videoInputConfig.PrimaryStream.FrameRate = s.DefaultProperties.Framerate;
                videoInputConfig.PrimaryStream.VideoAnalytics = null;
                // The default resolution is split on 'x'. For example, "704x480" gives width "704"
                // and height "480". A value without two parts makes the indexing throw.
                var res = s.DefaultProperties.Resolution.Split(new[] { 'x' }, StringSplitOptions.RemoveEmptyEntries);
                videoInputConfig.PrimaryStream.Resolution = new CaldaRoConfigurationVideoInputPrimaryStreamResolution();
                videoInputConfig.PrimaryStream.Resolution.Width = res[0];
                videoInputConfig.PrimaryStream.Resolution.Height = res[1];
                videoInputConfig.PrimaryStream.Bandwidth = s.DefaultProperties.Bandwidth.ToString();

                if (videoInputConfig.Recording == null)
                {
                    videoInputConfig.Recording = new CaldaRoConfigurationVideoInputRecording();
                }

                // Each new input gets exactly one continuous-recording schedule, from
                // `CreateContinousRecording`.
                List<CaldaRoConfigurationVideoInputRecordingContinuousRecording> listContinuousRecording = new List<CaldaRoConfigurationVideoInputRecordingContinuousRecording>();
                var continuousRecording = CreateContinousRecording();
                listContinuousRecording.Add(continuousRecording);
                videoInputConfig.Recording.ContinuousRecording = listContinuousRecording.ToArray();

                // The input object is added to the list before the Discovery105 branch. Its later
                // change of `Index` to "0" therefore also appears in the recorder configuration.
                inputConfigs.Add(videoInputConfig);
                
                CameraData cd = CreateNewCameraData(serialPortIndex, camera, videoInputConfig);
                cd.Video = new Video(camera);

                if (isDisc105Camera)
                {
                    cd.Metadata.IsDiscovery = true;

                    // send configuration to each camera independently to ensure proper port numbering
                    camera.Port = this.Device.Port;

                    string zippedConfig = string.Empty;
                    // Reads the camera's current configuration from the camera itself, which now
                    // uses the device's port as its tunnel port, and returns the raw XML through
                    // `zippedConfig`.
                    CaldaRoConfiguration disc105Config = Garnofen40DriverUtilities.GetVosConfig(camera.Address, camera.Port, out zippedConfig);

                    disc105Config.Device.Network.IpAddressOrHostname = camera.Address;
                    disc105Config.Device.Network.TunnelPort = camera.Device.Port.ToString();
                    disc105Config.Device.Network.NTPServersList[0] = camera.Device.NtpServerAddress;

                    // A camera without inputs gets one, deserialized from the returned XML.
                    // Otherwise its first input takes the recorder-side name and primary stream.
                    if (disc105Config.VideoInputList == null)
                    {
                        var listInput = new List<CaldaRoConfigurationVideoInput>();
                        listInput.Add((CaldaRoConfigurationVideoInput)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfigurationVideoInput), zippedConfig));
                        disc105Config.VideoInputList = listInput.ToArray();
                    }
                    else
                    {
                        disc105Config.VideoInputList[0].General.Name = videoInputConfig.General.Name;
                        disc105Config.VideoInputList[0].PrimaryStream = videoInputConfig.PrimaryStream;
                    }

                    // The camera's own first input is configured as a local, non-IP source at
                    // index 0, with video format, PTZ and activity-detection values copied from
                    // the recorder-side entry.
                    disc105Config.VideoInputList[0].General.IpCamera = null;
                    disc105Config.VideoInputList[0].General.IpAddressOrDNSName = "localhost";
                    disc105Config.VideoInputList[0].Index = "0";
                    disc105Config.VideoInputList[0].General.VideoFormat = videoInputConfig.General.VideoFormat;

                    disc105Config.VideoInputList[0].General.PtzEnabled = camera.PtzEnabled;
                    disc105Config.VideoInputList[0].General.EnableActivityDetection = videoInputConfig.General.EnableActivityDetection;

                    disc105Config.Device.General.Name = camera.Type;
                    disc105Config.Device.General.Model = Garnofen40DriverUtilities.GetVosModelFromIpCameraModel(videoInputConfig.General.IpCamera.Model);

                    // The camera is given the recorder's NTP server list, replacing the list
                    // edited above.
                    disc105Config.Device.Network.NTPServersList = this._vwConfig.Device.Network.NTPServersList;
                    disc105Config.Device.Network.SnmpSettings = null;

                    // Camera configurations are stored per camera address. A repeated address
                    // replaces the stored entry instead of adding a duplicate.
                    if (cd.ConfigurationData.Discovery105Configuration.ContainsKey(camera.Address))
                    {
                        cd.ConfigurationData.Discovery105Configuration[camera.Address] = disc105Config;
                    }
                    else
                    {
                        cd.ConfigurationData.Discovery105Configuration.Add(camera.Address, disc105Config);
                    }

                    // The camera's configuration is also saved as XML on the camera object, so
                    // `ConfigurationCameraRetrieve` can fall back to it.
                    camera.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), disc105Config);

                    // The camera is copied into a local variable so each task's lambda captures
                    // this iteration's camera.
                    Hal.Camera cameraParam = camera;

                    Task task = Task.Factory.StartNew(() => this.Disc105BgWorker_DoWork(disc105Config, cameraParam));
                    tasks.Add(task);
                    
                    videoInputConfig.Index = "0";
                }

                this._cameraData.Add(camera, cd);
                
                numCamerasCurrent++;
                number++;

                this.Device.Cameras.Add(camera);
            }
            
            this._vwConfig.Device.SerialPortList = serialConfigs.ToArray();

            int numCameras = newCameras.Count;
            if (_vwConfig.VideoInputList != null)
            {
                numCameras += _vwConfig.VideoInputList.Length;
            }
            
            this._vwConfig.VideoInputList = inputConfigs.ToArray();
            this._vwConfig.Device.Network.SnmpSettings = null;

            this.RedistributeStorage(_vwConfig);
            UpdatePtzSettings(this._vwConfig);
            
            // Every registered camera, not only the new ones, is pointed at the same updated
            // `_vwConfig`. Missing configuration holders are created first.
            foreach (CameraData cd in _cameraData.Values)
            {
                if (cd.ConfigurationData == null)
                {
                    cd.ConfigurationData = new Garnofen40StateDevice(this.Device);
                }

                cd.ConfigurationData.VosConfig = this._vwConfig;
            }

            string ip = string.Empty;
            try
            {
                // The returned string is stored as the device settings only when the push succeeds
                // and the string is non-empty.
                if (Garnofen40DriverUtilities.PushVosConfig(this.Device.Address, this.Device.Port, this._vwConfig, out ip) == false)
                {
                    FireException(new Exception("Cannot push configuraiton to GARNOFEN40 at" + this.Device.Address));
                }
                else
                {
                    if (!string.IsNullOrEmpty(ip))
                    {
                        this.Device.Settings = ip;
                    }
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }

            // A fixed 5-second pause after the push, before metadata is written to the recorder.
            Thread.Sleep(5000);

            //Save camera metadata to recorder.
            Garnofen40DriverUtilities.SaveCameraMetadataToDevice(this.Device, this._vwConfig, this._cameraData);

            // `WaitAll` with a timeout returns false instead of throwing when some Discovery105
            // pushes are still running. Those tasks continue after the changed event fires.
            Task.WaitAll(tasks.ToArray(), 180000);

            FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// Blocks the calling thread, polling every 100 ms, until the camera listing has loaded.
        /// Then it builds a configuration form holding a new IP camera control for the camera. The
        /// previous control reference is discarded.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Hal.Camera camera)
        {
            while (IsCameraDataReady == false)
            {
                Thread.Sleep(100);
            }
            
            FormCameraConfiguration f = new FormCameraConfiguration(this, camera);
            CameraData cd = GetCameraData(camera);

            if (this._configurationCameraIpControl != null)
            {
                this._configurationCameraIpControl = null;
            }

            this._configurationCameraIpControl = new Garnofen40CameraIpConfigurationUi(camera, cd);
            f.ConfigurationControl = this._configurationCameraIpControl;
            
            return f;
        }

        /// <summary>
        /// Refreshes a camera's configuration from the recorder and, for Discovery105 cameras, also
        /// from the camera itself. It updates the stored XML, PTZ values, region of interest and
        /// primary stream, then resyncs camera data and fires the retrieved event. It returns
        /// silently for unknown cameras, and without the event when no Discovery105 configuration
        /// can be found.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Hal.Camera camera)
        {
            var cd = this.GetCameraData(camera);
            if (cd == null)
            {
                return;
            }

            string zippedConfig = string.Empty;
            try
            {
                _vwConfig = cd.ConfigurationData.GetConfigurationFromDevice(camera.Device.Address, camera.Device.Port, false, out zippedConfig);
            }
            catch (Exception ex) // Failback strategy
            {
                // If the device cannot be read, the last saved XML in `Device.Settings` is used
                // instead. With no saved XML, the original exception propagates.
                if (string.IsNullOrEmpty(this.Device.Settings))
                {
                    throw ex;
                }

                _vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), this.Device.Settings);
                zippedConfig = this.Device.Settings;
            }

            Garnofen40DriverUtilities.RemoveUnusedConfigValues(this._vwConfig);
            
            // `Device.Settings` is rewritten from the cleaned configuration only when the
            // retrieved XML differs from what is stored.
            if (string.Equals(this.Device.Settings, zippedConfig) == false)
            {
                this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), this._vwConfig);
            }

            CaldaRoConfigurationVideoInputGeneralIpCameraType cameraPrimaryStreamType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(camera.Model, camera.Type);
            
            if (cameraPrimaryStreamType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                string disc105ZippedConfig = string.Empty;
                var disc105Config = cd.ConfigurationData.GetConfigurationFromDevice(camera.Address, camera.Port, true, out disc105ZippedConfig);

                // An empty result from the camera falls back to the XML saved on the camera. With
                // neither available, an UnauthorizedAccessException is reported and the method
                // stops.
                if (string.IsNullOrEmpty(disc105ZippedConfig))
                {
                    if (!string.IsNullOrEmpty(camera.Settings))
                    {
                        disc105Config = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), camera.Settings);
                        disc105ZippedConfig = camera.Settings;
                    }
                    else
                    {
                        FireException(new UnauthorizedAccessException("Unable to retrieve camera configuration!"));
                        return;
                    }
                }

                camera.Settings = disc105ZippedConfig;

                CaldaRoConfigurationVideoInputPrimaryStream primaryStream = disc105Config.VideoInputList[0].PrimaryStream;

                string roiXml = this.GetRoiFromCamera(camera);
                cd.Roi = this.GetRoiFromXml(roiXml);
                
                camera.Settings = disc105ZippedConfig;

                if (cd.ConfigurationData.Discovery105Configuration.ContainsKey(camera.Address))
                {
                    cd.ConfigurationData.Discovery105Configuration[camera.Address] = disc105Config;
                }
                else
                {
                    cd.ConfigurationData.Discovery105Configuration.Add(camera.Address, disc105Config);
                }

                camera.PtzEnabled = disc105Config.VideoInputList[0].General.PtzEnabled;

                if (camera.PtzEnabled)
                {
                    camera.PtzProtocol = ConfigUtilities.GetNameAttributeFromEnum(disc105Config.VideoInputList[0].PtzControl.PtzProtocol);
                    camera.PtzAddress = disc105Config.VideoInputList[0].PtzControl.Address;
                }
                
                if (primaryStream != null)
                {
                    string primaryStreamXml = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfigurationVideoInputPrimaryStream), primaryStream);
                    var videoInputs = new List<CaldaRoConfigurationVideoInput>();
                    if (_vwConfig.VideoInputList != null)
                    {
                        videoInputs.AddRange(_vwConfig.VideoInputList);
                    }

                    // The camera's primary stream is copied into the recorder-side input whose
                    // name equals the camera's source name. The XML round trip gives that input
                    // its own object. Without a match, the list is stored back unchanged.
                    CaldaRoConfigurationVideoInput videoInputConfig = videoInputs.Find(input => input.General.Name.Equals(cd.SourceName));
                    if (videoInputConfig != null)
                    {
                        videoInputConfig.PrimaryStream = (CaldaRoConfigurationVideoInputPrimaryStream)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfigurationVideoInputPrimaryStream), primaryStreamXml);
                    }

                    _vwConfig.VideoInputList = videoInputs.ToArray();
                    cd.ConfigurationData.VosConfig = _vwConfig;
                }
            }

            bool isNewCameraData = false;
            ResyncCameraData(cd.ConfigurationData, this._vwConfig, out isNewCameraData);
            GetCameraMetadataInformation(this._vwConfig);

            this.FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// Reads the region-of-interest XML from the camera's plugin service on port 12001, through
        /// the camera's tunnel port, with a 3-second blocking timeout. A connect result other than
        /// 2, or an empty reply, yields the default ROI resource. The client is disconnected in
        /// every case.
        /// </summary>
        private string GetRoiFromCamera(Hal.Camera camera)
        {
            int port = 12001;

            IVWPluginCtrl pluginClient = (VWPluginCtrl)Activator.CreateInstance(System.Type.GetTypeFromCLSID(new Guid("BE7F9452-A814-478C-AB0F-8862CD5E4F81")));
            pluginClient.Server = camera.Address;
            pluginClient.Port = port;
            pluginClient.TunnelPort = camera.Port;
            pluginClient.Blocking = 1;
            pluginClient.TimeOut = 3000;

            string config = string.Empty;
            try
            {
                int returnValue = pluginClient.Connect();
                if (returnValue != 2)
                {
                    config = Resources.Garnofen40RoiDefaults;
                }
                else
                {
                    config = pluginClient.GetConfig();
                }

                if (string.IsNullOrEmpty(config))
                {
                    config = Resources.Garnofen40RoiDefaults;
                }
            }
            finally
            {
                pluginClient.Disconnect();
            }

            return config;
        }

        #endregion
        
        /// <summary>
        /// Deletes all configuration in the database relating to the selected device.
        /// </summary>
        /// <param name="device">Device the user selects.</param>
        public override void CameraIpDeleteAll(Device device)
        {
            if (device.Cameras.Count == 0)
            {
                return;
            }
            
            // The reset runs only when saved device XML exists. Without it, `_vwConfig` keeps its
            // current value for the resync below.
            string vosCurrentConfigurationXml = device.Settings;
            if (!string.IsNullOrEmpty(vosCurrentConfigurationXml))
            {
                _vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), vosCurrentConfigurationXml);

                // WTTP-1679 : Cleanup VideoInputList so the data processor will reset the
                // drives when next powering up.
                _vwConfig.VideoInputList = null;
                // Serial ports are reduced to a single freshly created port at index 0, and SNMP
                // settings are cleared before pushing.
                _vwConfig.Device.SerialPortList = null;

                List<CaldaRoConfigurationDeviceSerialPort> serialConfigs = new List<CaldaRoConfigurationDeviceSerialPort>();
                CaldaRoConfigurationDeviceSerialPort serialPort = CreateSerialPort(0);
                serialConfigs.Add(serialPort);
                this._vwConfig.Device.SerialPortList = serialConfigs.ToArray();

                _vwConfig.Device.Network.SnmpSettings = null;

                try
                {
                    string zippedConfig;
                    // On success, the XML returned by the push replaces the device settings. A
                    // failure is reported but does not stop the camera rebuild and purge that
                    // follow.
                    if (Garnofen40DriverUtilities.PushVosConfig(device.Address, device.Port, _vwConfig, out zippedConfig) == false)
                    {
                        FireException(new Exception("Cannot establish connection to GARNOFEN40 " + device.Address));
                    }
                    else
                    {
                        device.Settings = zippedConfig;
                    }
                }
                catch (Exception ex)
                {
                    this.FireException(ex);
                }
            }

            // Cameras are rebuilt from whatever `device.Settings` now holds, and then resynced
            // against `_vwConfig`.
            Garnofen40StateDevice garnofen = this.CreateCamerasFromVosConfiguration(device.Settings);
            bool isNewCameraData = false;
            ResyncCameraData(garnofen, this._vwConfig, out isNewCameraData);

            // Purging runs on the thread pool, so the changed event fires without waiting for it.
            ThreadPool.QueueUserWorkItem(this.DoPurgeAll, device);

            FireConfigurationDeviceChanged(device);
        }

        /// <summary>
        /// Purges all storages and then all alarms for the device passed as the work-item state.
        /// Any exception is swallowed, and if the storage purge throws, the alarm purge is skipped.
        /// </summary>
        private void DoPurgeAll(object obj)
        {
            try
            {
                Device device = (Device)obj;
                Garnofen40DriverUtilities.PurgeAllStorages(device);
                Garnofen40DriverUtilities.PurgeAllAlarms(device);
            }
            catch
            {
            }
        }
    }
}
