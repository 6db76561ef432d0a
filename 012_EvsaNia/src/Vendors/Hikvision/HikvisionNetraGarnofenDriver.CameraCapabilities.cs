using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Device Driver for Netra GARNOFEN
    /// </summary>
    partial class HikvisionNetraGarnofenDriver : HikvisionNetraDriver
    {
        /// <summary>
        /// Export a snapshot of a specified camera
        /// </summary>
        /// <param name="camera">Camera.</param>
        /// <param name="snapshotTime">Snapshot time.</param>
        /// <returns></returns>
        public override Image ExportSnapshot(Camera camera, ref DateTime snapshotTime)
        {
            // Without tracked camera data for this camera there is nothing to capture, so the
            // method returns null and does not throw.
            HikvisionDriver.CameraData cameraData = GetCameraData(camera);
            if (cameraData == null)
                return null;
            try
            {
                // With no live video attached, the still is pulled from the recorder through the
                // SDK. Otherwise it is taken from the open video.
                if (cameraData.Video == null)
                {
                    IntPtr pInBuf = IntPtr.Zero;
                    try
                    {
                        // Fixed capture buffer of 640 * 480 * 3 / 2 = 460800 bytes. The SDK call
                        // is given this length as its limit.
                        byte[] jpgBuffer = new byte[640 * 480 * 3 / 2];
                        int picSizeInBytes = 0;
                        // The SDK channel number is one-based, while camera.Number is used here as
                        // zero-based. For example, Number 0 maps to channel 1.
                        int channel = camera.Number + 1;
                        var lpJpegPara = new NET_DVR_JPEGPARA()
                        {
                            PicQuality = 0,
                            PicSize = 0
                        };
                        // The JPEG parameters go to the SDK as an unmanaged copy. The finally
                        // block frees it on every path, including a failed capture.
                        pInBuf = Marshal.AllocHGlobal(Marshal.SizeOf(lpJpegPara));
                        Marshal.StructureToPtr(lpJpegPara, pInBuf, false);
                        int picBufLen = jpgBuffer.Length;
                        bool result = HikvisionInterop.NET_DVR_CaptureJPEGPicture_NEW(_userId, channel, pInBuf, jpgBuffer, picBufLen, out picSizeInBytes);
                        if (result == false)
                            throw new Exception("Failed to capture jpeg - " + HikvisionDriver.GetErrorMessage());

                        // A successful call that reports zero bytes gives null, not an exception.
                        // The stream wraps the whole buffer, and picSizeInBytes is used only as
                        // the non-zero check.
                        if (picSizeInBytes > 0)
                        {
                            Image snapshot = Image.FromStream(new MemoryStream(jpgBuffer));
                            // The timestamp comes from the device clock, not the local clock, so
                            // callers can match the image against recorder time.
                            snapshotTime = GetDeviceDateTime();
                            return snapshot;
                        }
                        return null;
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(pInBuf);
                    }
                }
                else
                {
                    Image snapshot = ExportSnapshot(cameraData.Video);
                    snapshotTime = VideoGetTime(cameraData.Video);
                    return snapshot;
                }
            }
            catch (Exception e)
            {
                // Every failure, including a failed SDK capture, reaches the caller wrapped in
                // this one exception with the cause kept as the inner exception.
                throw new Exception("Unable to ExportSnapshot.", e);
            }
        }

        /// <summary>
        /// The supported Hdmi Resolutions
        /// </summary>
        public Dictionary<uint, string> DeviceScreenHdmiResolution
        {
            get { return _configurationDevice.AdvSysConfig.SystemOutputScreenResolution.GetHdmiResolutionList(); }
        }

        /// <summary>
        /// The supported Vga Resolutions.
        /// </summary>
        public Dictionary<uint, string> DeviceScreenVgaResolution
        {
            get { return _configurationDevice.AdvSysConfig.SystemOutputScreenResolution.GetVgaResolutionList(); }
        }

        /// <summary>
        /// Devies model
        /// </summary>
        /// <param name="devtypename">dev type name</param>
        /// <returns>device model</returns>
        protected string GetDeviceModel(string devtypename)
        {
            // An 'S' anywhere after the first character of devtypename adds "-S" to the display
            // model. An 'S' at index 0 does not count.
            string retVal = DeviceTypeConverter.GetDisplayText(Device.Type);
            if (devtypename.LastIndexOf('S') > 0)
            {
                retVal += "-S";
            }
            return retVal;
        }

        /// <summary>
        /// Determines whether device is a switch type.
        /// </summary>
        /// <returns><value>true</value> if is switch device type otherwise, false.</returns>
        protected bool IsSwitchDeviceType
        {
            get
            {
                NET_DVR_DEVICECFG_V40 ddcfg;

                // The cached device configuration is used when present. Otherwise it is fetched
                // from the device on each read of this property.
                if (_configurationDevice.DeviceConfig != null)
                {
                    ddcfg = (NET_DVR_DEVICECFG_V40)_configurationDevice.DeviceConfig;
                }
                else
                {
                    ddcfg = GetDeviceConfiguration_V40();
                }
                // The device counts as a switch type when either the DVR name or the stored model
                // ends in "S".
                if (ddcfg.DvrName.EndsWith("S"))
                {
                    return true;
                }
                else if (Device.Model.EndsWith("S"))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Gets network advanced configuration data for Netra GARNOFEN.
        /// </summary>
        /// <returns>AdvancedNetworkConfiguration.</returns>
        protected override AdvancedNetworkConfiguration GetNetraAdvancedNetworkConfig()
        {
            AdvancedNetworkConfiguration advNetCfg = new AdvancedNetworkConfiguration()
            {
                NetStorageCfg = GetNeworkStorageConfig(),
                NetTelnetCfg = GetNeworkTelnetConfiguration(),
                RtspCfg = GetNetworkRtspPort()
            };

            // Update Network Poe Data if it is valid device else it is bypass with default false value.
            if (IsSwitchDeviceType == true)
            {
                // PoE port power mode and internal PoE addresses are read only for switch-type
                // devices. Other devices keep the default values.
                advNetCfg.IsPoEPowerDevice = true;
                advNetCfg.NetPoEPortPowerModeCfg = GetPortPowerMode();
                advNetCfg.NetPoeIPCfg = GetInternalPoEIPAddress();
            }

            return advNetCfg;
        }

        private void PopulateConfigForEncoder(ref NET_DVR_IPPARACFG_V40 config, int index, Encoder encoder)
        {
            // The encoder always goes in as enabled with the "GalteBex" protocol. IpcValue is 90
            // for TVE-1600, 91 for TVE-800 and 92 for any other model.
            config.IPDevInfo[index].Enable = 1;
            config.IPDevInfo[index].UserName = encoder.UserName;
            config.IPDevInfo[index].Password = encoder.Password;
            config.IPDevInfo[index].IpAddress.IpAddress = encoder.Address;
            config.IPDevInfo[index].Port = (ushort)encoder.Port;
            config.IPDevInfo[index].ProtocolType = (byte)FindProtocolTypeByName("GalteBex");
            if (encoder.Model == "TVE-1600")
            {
                config.IPDevInfo[index].IpcValue = 90;
            }
            else
                if (encoder.Model == "TVE-800")
            {
                config.IPDevInfo[index].IpcValue = 91;
            }
            else
            {
                config.IPDevInfo[index].IpcValue = 92;
            }
        }

        /// <summary>
        /// Fills the SDK slot at index from the camera. Without tracked camera data the PoE port is
        /// 0.
        /// </summary>
        private void PopulateConfigForCamera(ref NET_DVR_IPPARACFG_V40 config, int index, Camera camera)
        {
            HikvisionDriver.CameraData cameraData = GetCameraData(camera);

            config.IPDevInfo[index].Enable = 1;
            config.IPDevInfo[index].UserName = camera.UserName;
            config.IPDevInfo[index].Password = camera.Password;
            config.IPDevInfo[index].IpAddress.IpAddress = camera.Address;
            config.IPDevInfo[index].Port = (ushort)camera.Port;
            config.IPDevInfo[index].ProtocolType = (byte)FindCameraProtocolType(camera);
            config.IPDevInfo[index].LinkMode = (byte)camera.VideoProtocol;

            if (cameraData != null)
                config.IPDevInfo[index].POEPort = (byte)(cameraData.PoEPortNumber);
            else
                config.IPDevInfo[index].POEPort = 0;

            // Only CameraView instances are given an IpcValue here. Other cameras keep whatever
            // the slot already held.
            if (camera is CameraView)
                config.IPDevInfo[index].IpcValue = 100;
        }

        private void UpdateCameraName(Camera camera)
        {
            // Cameras with no slot (negative) or no title are skipped.
            if (camera.Slot < 0 || String.IsNullOrEmpty(camera.Title))
                return;
            try
            {
                int digitalChannel = DeviceChannelIndex(camera.Slot);
                var netDvrPiccfgV31 = (NET_DVR_PICCFG_V31)GetConfigurationForPicture_V31(digitalChannel);

                // The write to the device happens only when the title differs, so unchanged names
                // cost no set call.
                if (netDvrPiccfgV31.ChannelName == camera.Title)
                    return;

                netDvrPiccfgV31.ChannelName = camera.Title;
                // Any failure while renaming is swallowed, so a rename never stops the caller's
                // flow.
                SetConfigurationForPicture(netDvrPiccfgV31, digitalChannel, 2023u);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Whether the camera configuration data valid
        /// </summary>
        /// <param name="camera">Camera</param>
        /// <returns></returns>
        public override bool ConfigurationCameraIsValid(Camera camera)
        {
            // Discovery 105 cameras and the case with no configuration control are both treated as
            // valid without any check.
            if (this.IsDiscovery105BasedCamera(camera))
                return true;

            if (_configurationNetraDeviceUiControl == null)
                return true;

            return _configurationNetraDeviceUiControl.IsDeviceValidData();
        }

        /// <summary>
        /// Retrieve an instance of a camera having a specified slot.
        /// </summary>
        /// <param name="slot">Slot.</param>
        /// <returns>Camera.</returns>
        protected Camera FindCamera(int slot)
        {
            // A snapshot of the tracked cameras is taken before searching. Returns null when no
            // camera has the given slot.
            List<Camera> cameras = new List<Camera>(_cameraData.Keys);
            return cameras.Find(c => c.Slot == slot);
        }

        protected int FindDeviceInfoIndex(NET_DVR_IPDEVINFO_V31[] deviceInfos, string address)
        {
            // Returns the first enabled entry whose address matches exactly, or -1 when none
            // match. Disabled entries are never matched even if the address is equal.
            for (int k = 0; k < deviceInfos.Length; k++)
            {
                // Skip disabled entries
                if (deviceInfos[k].Enable == 0)
                    continue;

                // Found our camera on the device
                if (deviceInfos[k].IpAddress.IpAddress.Equals(address))
                    return k;
            }
            return -1;
        }

        /// <summary>
        /// Checks if adding this new camera wouod exceed the limit of max camera count of ths system.
        /// </summary>
        /// <param name="newCameraCount">The extra camera count added.</param>
        protected void CheckMaxCameraLimit(int newCameraCount)
        {
            int maxCamera = Device.Capabilities.MaxNumberOfIpCameras;
            // Passes when the tracked count plus the new cameras is at most the device maximum.
            // For example, 30 + 2 <= 32 passes, and 31 + 2 fails.
            if ((_cameraData.Count + newCameraCount) <= maxCamera)
                return;
            // Before the limit error is thrown, the camera list is refreshed from the device.
            GetCamerasFromDevice(false);
            string message = string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceReachedMaximumCameras), maxCamera);

            throw new HalException(message);
        }

        /// <summary>
        /// Retrieve a list of disabled channels and channels in video loss
        /// and return it as a comma-separated list.
        /// </summary>
        protected override string GetCamerasInVideoLoss(DiagnosticsChannelState_V30[] workChannelStates)
        {
            StringBuilder sb = new StringBuilder();
            DiagnosticsChannelState_V30 channelState;
            // Only the first IP parameter block is read. The loop is bounded by both NoIpChan and
            // the array length.
            NET_DVR_IPPARACFG_V40 config = (NET_DVR_IPPARACFG_V40)_configurationDevice.IpParamCfgs[0];
            NET_DVR_IPCHANINFO[] arIpChans = config.IPChanInfo;
            for (int i = 0; i < config.NoIpChan; i++)
            {
                if (i >= arIpChans.Length)
                    break;
                // An IpId of 0 marks an unused channel.
                if (arIpChans[i].IpId == 0)
                    continue;

                int channel = DigitalChannelIndexBase + i; 
                // When slots start at 0, the channel number is one past the state index, so 1 is
                // taken off. Otherwise the channel number indexes the state array directly.
                if (DigitalChannelToSlotIndexBase == 0)
                {
                    channelState = workChannelStates[channel - 1];
                }
                else
                {
                    channelState = workChannelStates[channel];
                }
                // A zero bitrate counts as loss only for a disabled channel. With a non-zero
                // bitrate, a SignalStatus of 1 marks the loss.
                if (channelState.BitRate == 0)
                {
                    if (arIpChans[i].Enable == 0)
                        sb.AppendFormat("{0},", channel);
                }
                else if (channelState.SignalStatus == 1)
                {
                    sb.AppendFormat("{0},", channel);
                }
            }
            // Entries are written as "n," and the trailing comma is trimmed. No matches gives an
            // empty string.
            string csvDisabledChannels = sb.ToString().TrimEnd(',');
            return csvDisabledChannels;
        }

        protected override string GetCamerasInAlarm(int[] AlarmInStatic)
        {
            StringBuilder sb = new StringBuilder();
            // Input alarms are loaded from the device on first use only, and only while the cached
            // list is empty.
            if (_configurationDevice.InputAlarms.Count == 0)
                _configurationDevice.InputAlarms = GetInputAlarms();

            for (int i = 0; i < _configurationDevice.InputAlarms.Count; i++)
            {
                // AlarmInStatic is indexed by the alarm position, so it must be at least as long
                // as the input alarm list.
                if (AlarmInStatic[i] == 1)
                {
                    INET_DVR_ALARMINCFG inputAlarm = _configurationDevice.InputAlarms[i];
                    if (inputAlarm.RecordChannel != null)
                    {
                        // Scanning starts at DigitalChannelIndexBase, so only digital channels are
                        // reported, each by its record-channel index.
                        for (int recordChlIdx = DigitalChannelIndexBase; recordChlIdx < inputAlarm.RecordChannel.Length; recordChlIdx++)
                        {
                            if (inputAlarm.RecordChannel[recordChlIdx] == 1)
                            {
                                sb.AppendFormat("{0},", recordChlIdx);
                            }
                        }
                    }
                }
            }
            string csvChannelIdx = sb.ToString().TrimEnd(',');

            return csvChannelIdx;
        }

        /// <summary>
        /// Update IP Para Cfg with updated parameters.
        /// </summary>
        public void UpdateIPParaCfg()
        {
            int Size = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V31));
            IntPtr pIpCameraInformation = IntPtr.Zero;
            try
            {
                pIpCameraInformation = Marshal.AllocHGlobal(Size);
                uint bytesReturned;
                // Channel 0 is used to read the IP parameters. The result replaces the cached
                // IPPARACFG, and the buffer is freed even when the call fails.
                bool result = HikvisionInterop.NET_DVR_GetDVRConfig(_userId, NET_DVR.NET_DVR_GET_IPPARACFG_V31, 0, pIpCameraInformation, (uint)Size, out bytesReturned);
                if (!result)
                    throw new System.Exception("SDK call failed cannot get Ip camera information: " + HikvisionDriver.GetErrorMessage());

                NET_DVR_IPPARACFG_V31 ipParaCfg = (NET_DVR_IPPARACFG_V31)Marshal.PtrToStructure(pIpCameraInformation, typeof(NET_DVR_IPPARACFG_V31));
                _configurationDevice.IPPARACFG = ipParaCfg;
            }
            finally
            {
                Marshal.FreeHGlobal(pIpCameraInformation);
            }
        }

        protected virtual void UpdateIpCameraCapabilities(Camera camera)
        {
            EquipmentManufacturer mfr = EquipmentManufacturerConverter.GetEquipmentManufacturer(camera.Manufacturer);
            CameraModelInfo modelInfo;
            // An Aritech camera is looked up with an empty model, so only the manufacturer and
            // codec choose the model info.
            if (mfr == EquipmentManufacturer.Aritech)
            {
                // Hikvision seems to mix up camera models between Aritech and Hikvision devices, so ignore the model for Aritech
                modelInfo = GetCameraModelInfo(mfr, "", camera.Codec);
            }
            else
            {
                modelInfo = GetCameraModelInfo(mfr, camera.Model, camera.Codec);
            }
            // When no model info or capabilities are found, the camera's capabilities are left
            // untouched.
            if (modelInfo == null)
                return;

            if (modelInfo.Capabilities == null)
                return;

            if (this.IsPanoramicCamera(camera))
            {
                // A panoramic camera always gets 2 live streams and 1 playback stream, whatever
                // the model info says.
                camera.Capabilities.LiveStreams = 2;
                camera.Capabilities.PlaybackStreams = 1;
            }
            else
            {
                camera.Capabilities.LiveStreams = modelInfo.Capabilities.DualStream ? 2 : 1;

                // some TVC-H1320UFT-TIS-T3 respond on playback stream ability of 1
                if (modelInfo.Name == "TV Camera")
                {
                    // For TV cameras, use the Device-defined value
                    camera.Capabilities.PlaybackStreams = camera.Device.Capabilities.PlaybackStreams;
                }
                else
                {
                    camera.Capabilities.PlaybackStreams = modelInfo.Capabilities.DualStream ? 2 : 1;
                }
            }
            camera.Capabilities.SupportsPtz = modelInfo.Capabilities.SupportPtz;
            camera.Capabilities.VideoFormatMotionJpeg = modelInfo.Capabilities.MotionJPeg;
            camera.Capabilities.SupportsMotionDetectionEvent = modelInfo.Capabilities.ActivityDetection;
            camera.Capabilities.VideoResolutionMegaPixel = modelInfo.Capabilities.IsMegaPixel;
            // H.264, MPEG-4 Part 2, NTSC and PAL are always set to true for every known model.
            camera.Capabilities.VideoFormatH264 = true;
            camera.Capabilities.VideoFormatMpeg4Part2 = true;
            camera.Capabilities.VideoResolutionNtsc = true;
            camera.Capabilities.VideoResolutionPal = true;
        }

        protected void SetCameraOnline(Camera camera)
        {
            // The parameters are refreshed from the device first, so the online state below
            // reflects the device now.
            UpdateIpParaCfg();
            // Start with the camera offline
            camera.IsOnline = false;

            // The ip para cfg should provide us accurate state
            NET_DVR_IPCHANINFO[] chanInfos = _configurationDevice.IpParamCfgs[0].IPChanInfo;
            for (int i = 0; i < chanInfos.Length; i++)
            {
                NET_DVR_IPCHANINFO chanInfo = chanInfos[i];

                if (chanInfo.IpId == 0)
                    continue;

                // IpId is one-based into IPDevInfo. For example, IpId 3 maps to IPDevInfo[2].
                NET_DVR_IPDEVINFO_V31 devInfo = _configurationDevice.IpParamCfgs[0].IPDevInfo[chanInfo.IpId - 1];
                int chanNumber = i + DigitalChannelIndexBase;
                // A camera matches only when both its address and its channel-derived slot agree.
                // When nothing matches, it stays offline.
                if (devInfo.IpAddress.IpAddress != camera.Address)
                    continue;

                //update the camera IsOnline status, driven from NET_DVR_GetDVRConfig().
                //only multiplex stream of ip camera is supported.
                if (camera.Slot == chanNumber)
                {
                    camera.IsOnline = Convert.ToBoolean(chanInfo.Enable);
                    break;
                }
            }
        }

        protected void CamerasAndEncodersGet(out NET_DVR_IPDEVINFO_V31[] IPDevInfo, out NET_DVR_IPCHANINFO[] IPChanInfo)
        {
            // Get the IP camera and encoders information.
            // http://www.hikvision.com/iasweblibweb/zhuyaojingling/D5_2012-05-03/en/sdk%20eng/NET_DVR_GetDevConfig.html
            // http://www.hikvision.com/iasweblibweb/zhuyaojingling/D5_2012-05-03/en/sdk%20eng/NET_DVR_SetDevConfig.html
            int Size = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V31));
            IntPtr pIpCameraInformation = IntPtr.Zero;
            try
            {
                pIpCameraInformation = Marshal.AllocHGlobal(Size);
                uint bytesReturned;
                // Channel -1 is used to read the IP parameters here. The cache is updated and both
                // arrays are handed back to the caller.
                bool result = HikvisionInterop.NET_DVR_GetDVRConfig(_userId, NET_DVR.NET_DVR_GET_IPPARACFG_V31, -1, pIpCameraInformation, (uint)Size, out bytesReturned);
                if (!result)
                    throw new System.Exception("SDK call failed cannot get Ip camera information: " + HikvisionDriver.GetErrorMessage());

                NET_DVR_IPPARACFG_V31 ipParaCfg = (NET_DVR_IPPARACFG_V31)Marshal.PtrToStructure(pIpCameraInformation, typeof(NET_DVR_IPPARACFG_V31));
                _configurationDevice.IPPARACFG = ipParaCfg;
                IPDevInfo = ipParaCfg.IPDevInfo;
                IPChanInfo = ipParaCfg.IPChanInfo;
            }
            finally
            {
                Marshal.FreeHGlobal(pIpCameraInformation);
            }
        }

        protected virtual void LoadCameras(NET_DVR_IPDEVINFO_V31[] IPDevInfo, NET_DVR_IPCHANINFO[] IPChanInfo, bool isConfiguration = false)
        {
            // Make a list of all the existing cameras
            List<Camera> allCameras = new List<Camera>();
            allCameras.AddRange(Device.Cameras);
            foreach (Encoder encoder in Device.Encoders)
                allCameras.AddRange(encoder.Cameras);

            // Start camera and encoder number at 32 or else each of those types will stomp on one another
            foreach (Camera camera in allCameras)
            {
                // Numbers below 32 are shifted up by 32 so they line up with the i + 32 numbering
                // used by AddNewCamera. For example, 5 becomes 37.
                if (camera.Number < 32)
                    camera.Number = camera.Number + 32;
            }

            // Enumerate cameras tracked by this NVR
            for (int i = 0; i < IPChanInfo.Length; i++)
            {
                NET_DVR_IPCHANINFO chanInfo = IPChanInfo[i];

                if (chanInfo.IpId == 0)
                    continue;

                // IpId is one-based into IPDevInfo, as in SetCameraOnline.
                NET_DVR_IPDEVINFO_V31 devInfo = IPDevInfo[chanInfo.IpId - 1];

                AddNewCamera(i, devInfo, chanInfo, allCameras);
            }

            // Check if the existing cameras match up with the cameras tracked by this NVR; if not, we'll assume it isn't ours
            List<Camera> camerasToRemove = new List<Camera>();
            List<Camera> cameras = new List<Camera>(_cameraData.Keys);
            foreach (Camera camera in cameras)
            {
                if (!camera.IsIpCamera)
                    continue;

                bool found = false;
                for (int i = 0; i < IPChanInfo.Length; i++)
                {
                    NET_DVR_IPCHANINFO chanInfo = IPChanInfo[i];

                    if (chanInfo.IpId == 0)
                        continue;

                    NET_DVR_IPDEVINFO_V31 devInfo = IPDevInfo[chanInfo.IpId - 1];
                    string address = devInfo.IpAddress.IpAddress;
                    // The expected number uses the same i + 32 rule as AddNewCamera.
                    int cameraNumber = i + 32;

                    if (camera.Address != address)
                        continue;

                    // For cameras connected to an encoder, we have to have to match the encoder camera number as well, since it
                    // is possible to have multiple cameras on a single encoder sharing the same IP address (but with different port numbers)
                    if (camera.IsEncoderCamera)
                    {
                        HikvisionDriver.CameraData cameraData = GetCameraData(camera);
                        if (cameraData != null && cameraData.EncoderCameraNumber + 1 != chanInfo.Channel)
                            continue;
                    }

                    found = true;
                    // The first channel whose address (and encoder channel, for encoder cameras)
                    // matches decides the outcome. If its number differs, the camera is removed,
                    // even when a later channel would match.
                    if (cameraNumber == camera.Number)
                        break;

                    found = false;
                    break;
                }

                if (!found)
                    camerasToRemove.Add(camera);
            }

            // The changing and changed events are raised only when something is removed, and they
            // bracket every removal.
            if (camerasToRemove.Count > 0)
            {
                FireConfigurationDeviceChanging(Device);
                foreach (Camera camera in camerasToRemove)
                {
                    Device.Cameras.Remove(camera);
                    _cameraData.Remove(camera);
                    foreach (Encoder encoder in Device.Encoders)
                        encoder.Cameras.Remove(camera);
                }
                FireConfigurationDeviceChanged(Device);
            }
        }

        protected virtual void AddNewCamera(int i, NET_DVR_IPDEVINFO_V31 devInfo, NET_DVR_IPCHANINFO chanInfo, List<Camera> allCameras, bool enabled = true)
        {
            //Camera number
            int cameraNumber = i + 32;
            string address = devInfo.IpAddress.IpAddress;

            // See if the camera is already tracked by this camera collection
            HikvisionDriver.CameraData cameraData = null;
            // An existing camera is first looked up by number among all cameras of the device and
            // its encoders, then in the driver's Cameras list.
            Camera camera = allCameras.Find(c => c.Number == cameraNumber);

            if (camera == null)
            {
                // Not tracked; look for a downlevel camera (one that does not track its camera number) to update
                camera = Cameras.Find(c => c.Number == cameraNumber);       // Search new list
                if (camera == null)
                {
                    // Only a camera created new here gets fresh tracking data. A camera found in
                    // Cameras is re-attached without new data.
                    cameraData = new HikvisionDriver.CameraData(this);
                    camera = new Camera();
                    camera.Device = Device;
                    Device.Cameras.Add(camera);
                    CameraDataAdd(camera, cameraData);
                }
                else
                {
                    camera.Device = Device;
                    Device.Cameras.Add(camera);
                    // Don't call device changed here:  device won't be initialized yet and this can create a camera
                }
            }

            try
            {
                NET_DVR_PICCFG_V31 netDvrPiccfgV31 = (NET_DVR_PICCFG_V31)GetConfigurationForPicture_V31(cameraNumber + 1);
                camera.Title = netDvrPiccfgV31.ChannelName;
            }
            catch (Exception e)
            {
                // A failed channel-name read only logs a warning. The camera keeps its previous
                // title and loading carries on.
                FireLogWarning("LoadCameras failed at GetConfigurationForPicture_V31: " + e.Message);
            }
            camera.Number = cameraNumber;
            camera.Capabilities.SupportsConfiguration = true;
            camera.IsIpCamera = true;
            camera.IsVisible = true;

            camera.UserName = devInfo.UserName;
            camera.Password = devInfo.Password;
            camera.Address = address;
            camera.Port = devInfo.Port;
            camera.IsOnline = Convert.ToBoolean(chanInfo.Enable);
            camera.IsEnabled = enabled;
        }

        /// <summary>
        /// Check whether Camera is Discovery 105.
        /// </summary>
        /// <param name="camera">camera to provide configuration for.</param>
        /// <returns></returns>
        protected bool IsDiscovery105BasedCamera(Camera camera)
        {
            // Only GE cameras whose model starts with "UltraView(105)" qualify.
            if (camera.Manufacturer != EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge))
                return false;

            if (camera.Model.StartsWith("UltraView(105)"))
                return true;
            return false;
        }

        /// <summary>
        /// Check whether Camera is panoramic.
        /// </summary>
        /// <param name="camera">camera to provide configuration for.</param>
        /// <returns></returns>
        protected bool IsPanoramicCamera(Camera camera)
        {
            if (camera.Device.PanoramicCameras.Count > 0)
            {
                foreach (CameraPanoramic panoCam in camera.Device.PanoramicCameras)
                {
                    // A camera counts as panoramic when a panoramic entry on its device has the
                    // same address and port.
                    if (panoCam.Address == camera.Address && panoCam.Port == camera.Port)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Method returns a boolean indicating if this camera is object counting camera or not.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsObjectCountingCamera(Camera camera)
        {
            if (IsDiscovery105BasedCamera(camera))
                return false;

            // Discovery 105 and encoder cameras are never reported as counting cameras.
            if (camera.IsEncoderCamera)
                return false;

            if (camera.Device.Type == DeviceType.TvCamera)
            {
                // A TV camera is asked over ISAPI. Other devices are judged by the model name the
                // recorder reports for the channel.
                string httpsPath = @"ISAPI/System/Video/capabilities";
                string result = SendHttpCommand(camera.Device, httpsPath);
                if (String.IsNullOrEmpty(result))
                    return false;

                XDocument doc;
                // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
                // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
                using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
                {
                    doc = XDocument.Load(reader);
                }
                // Only the first descendant, the root element, is searched for the flag. A missing
                // flag means false.
                var isObjectCountingEleemnt = doc.Descendants().FirstOrDefault().Element("isSupportCounting");
                if (isObjectCountingEleemnt == null)
                    return false;

                return Convert.ToBoolean(isObjectCountingEleemnt.Value);
            }
            else
            {
                // A negative user id means there is no SDK session, so no model can be read.
                if (_userId < 0)
                    return false;
                int digitalChannel = DeviceChannelIndex(camera.Slot);
                string model = GetIpCameraModel(digitalChannel);
                if (String.IsNullOrEmpty(model))
                    return false;

                return IsObjectCountingModel(model);
            }
        }
        
        /// <summary>
        /// Method returns a boolean indicating if this camera is an ANPR camera.
        /// </summary>
        /// <returns>bool</returns>
        public bool IsANPRCamera(Camera camera)
        {
            // Every TV-camera device reports true. Any other device always reports false.
            if (camera.Device.Type == DeviceType.TvCamera)
            {
                // TV cameras with SmartCap are ANPR by nature, do not use the 'virtualValue' of GetIpCameraModel function but rely on "SmartCap" element instead.
                return true;
            }
            else
            {
                // NET_DVR_ACCESS_IPCAM_CFG.dwSize is wrongly set in the decalration of ACS SDK, which leds GetDVRConfig function to return wrongly with 1 status code
                // the right way should set dwSize of NET_DVR_ACCESS_IPCAM_CFG structure as 32(8 + 24), actaully the original implementation is of 8 hard coding. 
                return false;
            }
        }

        /// <summary>
        /// Get DVR configuration for IPCam.
        /// </summary>
        /// <param name="channelNum">camera channel number.</param>
        /// <returns></returns>
        protected string GetIpCameraModel(int channelNum)
        {
            NET_DVR_ACCESS_IPCAM_CFG pIpCamCfg;
            pIpCamCfg = new NET_DVR_ACCESS_IPCAM_CFG();

            int Size = Marshal.SizeOf(typeof(NET_DVR_ACCESS_IPCAM_CFG));
            IntPtr pIpCamera = IntPtr.Zero;
            try
            {
                pIpCamera = Marshal.AllocHGlobal(Size);
                uint reserved = 0;
                // On failure the error is handled and the structure stays at its default, so a
                // Size of 0 gives an empty model name.
                bool result = HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 51105u, channelNum, pIpCamera, (uint)Size, out reserved);
                if (!result)
                {
                     HandlingErrorMessage();
                }
                else
                {
                    pIpCamCfg = (NET_DVR_ACCESS_IPCAM_CFG)Marshal.PtrToStructure(pIpCamera, typeof(NET_DVR_ACCESS_IPCAM_CFG));
                }

                if (pIpCamCfg.Size > 0)
                    return pIpCamCfg.IpCameraModelName;
                else
                    return string.Empty;
            }
            finally
            {
                Marshal.FreeHGlobal(pIpCamera);
            }
        }
        
        private bool IsObjectCountingModel(string camModel)
        {
            // Counting models are chosen by the prefixes TVB/TVC/TVD-54 and TVB/TVC/TVD-32.
            if (camModel.StartsWith("TVB-54"))
                return true;
            else if (camModel.StartsWith("TVC-54"))
                return true;
            else if (camModel.StartsWith("TVD-54"))
                return true;
            else if (camModel.StartsWith("TVB-32"))
                return true;
            else if (camModel.StartsWith("TVC-32"))
                return true;
            else if (camModel.StartsWith("TVD-32"))
                return true;
            else
                return false;
        }

        public bool IsThermalCamera(Camera camera)
        {
            // Discovery 105 does not support HTTPS
            if (IsDiscovery105BasedCamera(camera))
                return false;

            if (camera.IsEncoderCamera)
                return false;

            string httpsPath = @"ISAPI/Thermal/TempHumi";
            // Any non-empty reply from the thermal endpoint counts as thermal support.
            return (!String.IsNullOrEmpty(SendHttpCommand(camera.Device, httpsPath)));
        }

        public bool IsHeatMapSupported(Camera camera)
        {
            // Discovery 105 does not support HTTPS
            if (IsDiscovery105BasedCamera(camera))
                return false;

            if (camera.IsEncoderCamera)
                return false;

            if (camera.Device.Type == DeviceType.TvCamera)
            {
                string httpsPath = @"ISAPI/System/Video/capabilities";
                string result = SendHttpCommand(camera.Device, httpsPath);
                if (String.IsNullOrEmpty(result))
                    return false;

                XDocument doc;
                // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
                // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
                using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
                {
                    doc = XDocument.Load(reader);
                }
                var isHeatMapEleemnt = doc.Descendants().FirstOrDefault().Element("isSupportHeatmap");
                if (isHeatMapEleemnt == null)
                    return false;

                return Convert.ToBoolean(isHeatMapEleemnt.Value);
            }

            // Only TV-camera devices can report heat map support.
            return false;   // By default, device is not supporting heat map
        }

        public bool IsTvCameraSupportHttps()
        {
            // This checks the driver's own device, not a camera's device.
            string httpsPath = @"ISAPI/System/Network/capabilities";
            string result = SendHttpCommand(Device, httpsPath);
            if (String.IsNullOrEmpty(result))
                return false;

            XDocument doc;
            // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
            // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
            using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
            {
                doc = XDocument.Load(reader);
            }
            // A missing isSupportHttps flag means false.
            var isHttpsSupportEleemnt = doc.Descendants().FirstOrDefault().Element("isSupportHttps");
            if (isHttpsSupportEleemnt == null)
                return false;

            return Convert.ToBoolean(isHttpsSupportEleemnt.Value);
        }

        /// <summary>
        /// Return a boolean indicating if this TV camerais supported of ANPR feature
        /// </summary>
        /// <param name="camera">the target camera</param>
        /// <returns>is surpported</returns>
        public bool IsTvCameraSupportANPR(Camera camera)
        {
            // Discovery 105 does not support ANPR
            if (IsDiscovery105BasedCamera(camera))
                return false;

            if (camera.IsEncoderCamera)
                return false;

            if (camera.Device.Type == DeviceType.TvCamera)
            {
                string httpsPath = @"ISAPI/ITC/capability";
                string result = SendHttpCommand(camera.Device, httpsPath);
                if (String.IsNullOrEmpty(result))
                    return false;

                XDocument doc;
                // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
                // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
                using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
                {
                    doc = XDocument.Load(reader);
                }

                // The element name is matched exactly as written, including its lower-case "l".
                var isLicencePlateAuditDataSupportEleemnt = doc.Descendants().FirstOrDefault().Element("isSupportlicencePlateAuditData");
                if (isLicencePlateAuditDataSupportEleemnt == null)
                    return false;

                return Convert.ToBoolean(isLicencePlateAuditDataSupportEleemnt.Value);
            }
            else
            {
                if (_userId < 0)
                    return false;
                int digitalChannel = DeviceChannelIndex(camera.Slot);
                string model = GetIpCameraModel(digitalChannel);
                if (String.IsNullOrEmpty(model))
                    return false;

                return IsAnprCameraModel(model);
            }
        }

        /// <summary>
        /// Return a boolean indicating if this TV camerais supported of Smart calibration feature
        /// </summary>
        /// <param name="camera">the target camera</param>
        /// <returns>is surpported</returns>
        public bool IsTvCameraSupportSmartCalibration(Camera camera)
        {
            // Discovery 105 does not support SmartCalibration
            if (IsDiscovery105BasedCamera(camera))
                return false;

            if (camera.IsEncoderCamera)
                return false;

            if (camera.Device.Type == DeviceType.TvCamera)
            {
                string httpsPath = @"ISAPI/System/capabilities";
                string result = SendHttpCommand(camera.Device, httpsPath);
                if (String.IsNullOrEmpty(result))
                    return false;

                XDocument doc;
                // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
                // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
                using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
                {
                    doc = XDocument.Load(reader);
                }

                // The flag is read from the first SmartCap element in the reply.
                var smartCapElement = doc.Descendants("SmartCap").FirstOrDefault();
                if (smartCapElement == null)
                    return false;
                var isSmartCalibrationEleemnt = smartCapElement.Element("isSupportSmartCalibration");
                if (isSmartCalibrationEleemnt == null)
                    return false;

                return Convert.ToBoolean(isSmartCalibrationEleemnt.Value);
            }
            else
            {
                if (_userId < 0)
                    return false;

                int digitalChannel = DeviceChannelIndex(camera.Slot);
                string model = GetIpCameraModel(digitalChannel);
                if (String.IsNullOrEmpty(model))
                    return false;

                // For non-TV devices, smart calibration support is decided by the same model check
                // as ANPR.
                return IsAnprCameraModel(model);
            }
        }

        private bool IsAnprCameraModel(string model)
        {
            // Only models starting with "TVB-5413" count as ANPR.
            if (model.StartsWith("TVB-5413"))
                return true;
            else
                return false;
        }

        public void UpdateAnprEventTrigger(Camera camera)
        {
            int dchnID = DeviceChannelIndex(camera.Slot);
            string uri = string.Format(@"ISAPI/Traffic/channels/{0}/eventTrigger", dchnID);
            string result = SendHttpCommand(camera.Device, uri);
            // Only an empty reply stops the method early.
            if (result == String.Empty)
                return;
            XDocument doc;
            // use the below XMLReaderSettings instance to mitigate  Xml External Entity (XXE) Processing vulnerability
            // please see details at https://community.checkmarx.com/t5/Knowledge-Base/Xml-External-Entity-XXE-Processing/ta-p/66261
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings() { DtdProcessing = DtdProcessing.Prohibit };
            using (var reader = XmlReader.Create(new StringReader(result), xmlReaderSettings))
            {
                doc = XDocument.Load(reader);
            }

            // The first EventType element's allVehicleList is read. When it is false, it is set to
            // true and the whole document is written back with PUT.
            var isAllVehicleListSupportEleemnt = doc.Descendants("EventType").FirstOrDefault().Element("allVehicleList");
            bool isSupportAllVehicle = Convert.ToBoolean(isAllVehicleListSupportEleemnt.Value);
            if (!isSupportAllVehicle)
            {
                isAllVehicleListSupportEleemnt.Value = "true";
                string data = doc.ToString();
                SendHttpCommand(camera.Device, uri, false, data, "PUT");
            }
        }
        #region Netra-GARNOFEN Encoder

        /// <summary>
        /// Gets a  Win form for adding GalteBex Encoders to a Netra-GARNOFEN deivce.
        /// </summary>
        /// <param name="device">Device to add Encoder to.</param>
        /// <returns>FormEncoderAdd.</returns>
        public override FormEncoderAdd EncoderAddGetUiForm(Device device)
        {
            return (new FormEncoderAdd(device) { EncoderManufacturers = CameraIpGetManufacturerInfoList() });
        }

        /// <summary>
        /// Add a device encoder.
        /// </summary>
        /// <param name="encoder">encoder to add</param>
        /// <param name="encoderCameraNumbers">camera numbers to populate from the encoder</param>
        public override void EncoderAdd(Encoder encoder, List<int> encoderCameraNumbers)
        {
            // New cameras are coming
            if (encoderCameraNumbers.Count > 0)
                CheckMaxCameraLimit(encoderCameraNumbers.Count);

            // Set base components
            encoder.ParentDevice = Device;
            // The encoder type is always set to EncoderHikvision, whatever the caller passed.
            encoder.Type = DeviceType.EncoderHikvision;  // Always

            // Set the prototype
            SetEncoderPrototype();

            // Set encoder features
            SetSupportedEncoderFeatures(encoder);

            // Add the encoder
            Device.Encoders.Add(encoder);

            // An encoder with no selected channels is added without cameras, and no device-changed
            // event is raised.
            if (encoderCameraNumbers.Count == 0)
                return;

            // Enumerate cameras in the list and add them
            List<Camera> allCameras = new List<Camera>(_cameraData.Keys);
            foreach (int cameraNumber in encoderCameraNumbers)
            {
                Camera camera = new Camera();
                encoder.Cameras.Add(camera);
                HikvisionDriver.CameraSettings settings = new HikvisionDriver.CameraSettings();
                // The encoder channel number is zero-based. The title shows it one-based, for
                // example "Enc - 1" for channel 0.
                settings.EncoderCameraNumber = cameraNumber;
                camera.Settings = settings.ToXml();

                camera.Device = encoder;
                camera.Title = string.Format("{0} - {1}", encoder.Title, cameraNumber + 1);
                camera.Address = encoder.Address;
                camera.Port = encoder.Port;
                camera.UserName = encoder.UserName;
                camera.Password = encoder.Password;
                camera.IsIpCamera = true;
                camera.IsOnline = true;
                camera.IsVisible = true;
                camera.Capabilities.SupportsConfiguration = true;
                camera.Slot = CameraIpGetNextAvailableSlot(allCameras);
                SetEncoderCameraManufacturer(camera);

                // Track camera settings
                HikvisionDriver.CameraData cameraData = new HikvisionDriver.CameraData(this);
                cameraData.EncoderCameraNumber = cameraNumber;
                CameraDataAdd(camera, cameraData);
                allCameras.Add(camera);
            }

            // The IP camera setup is pushed to the device once, after all cameras are added.
            CamerasIpSet();
            FireConfigurationDeviceChanged(encoder.ParentDevice);
        }

        /// <summary>
        /// Add a new encoder and populate it with cameras.
        /// </summary>
        /// <param name="encoderAddForm">The Form used to add a new encoder.</param>
        public override void EncoderAdd(Form encoderAddForm)
        {
            FormEncoderAdd form = (FormEncoderAdd)encoderAddForm;
            Encoder encoder = form.Encoder;
            List<int> selectedEncoderChannelNumbers = form.SelectedEncoderChannelNumbers;

            EncoderAdd(encoder, selectedEncoderChannelNumbers);
        }

        /// <summary>
        /// Delete an existing device encoder.
        /// </summary>
        /// <param name="encoder">encoder to delete</param>
        public override void EncoderDelete(Encoder encoder)
        {
            Device.Encoders.Remove(encoder);

            // The cameras' tracking data is removed before the device is updated, so CamerasIpSet
            // no longer includes them.
            for (int i = 0; i < encoder.Cameras.Count; i++)
            {
                Camera camera = encoder.Cameras[i];
                _cameraData.Remove(camera);
            }

            // Update the IP camera and encoder information.
            CamerasIpSet();
        }
        /// <summary>
        /// Called when the configuration information for a Encoder is retrieved.  
        /// </summary>
        /// <remarks>
        /// The method calls the event ConfigurationEncoderRetrieved.
        /// </remarks>
        /// <param name="encoder">The encoder to raise the event for.</param>
        public override void ConfigurationEncoderRetrieve(Encoder encoder)
        {
            FireConfigurationEncoderRetrieved(encoder);
        }

        #endregion
    }
}
