/*
 * Drives a recorder that combines analog channels with up to 32 IP channels, and keeps the
 * application's camera and encoder model in step with the device's IP parameter table. The
 * constructor fixes capabilities and builds per-camera data. ConnectSync logs in, reads the device
 * configuration and calls GetCamerasFromDevice, which reads the IP table once and passes it to
 * LoadEncoders and then LoadCameras to merge it with the model. Adding, deleting or editing
 * cameras and encoders first changes Device.Cameras, Device.Encoders and _cameraData, then
 * CamerasIpSet rebuilds the whole IP table from that model and writes it back. The _userId login
 * handle and the shared _configurationDevice carry state between these calls, and
 * _initialDeviceState, a snapshot of the UI state, decides what gets written and whether to
 * reboot.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Recorder driver that layers IP cameras and attached encoders on top of the analog handling
    /// inherited from HikvisionDriver; analog cameras are handed to the base class in most
    /// configuration paths.
    /// </summary>
    public class Tvr60Driver : HikvisionDriver
    {
        /// <summary>
        /// Hides the base class constant so code reading Tvr60Driver.Type gets this model's device
        /// type.
        /// </summary>
        public new const DeviceType Type = DeviceType.Tvr60;
        /// <summary>
        /// In this class it is only read, by ConfigurationCameraIsValid; while it is null, IP
        /// camera settings are reported valid.
        /// </summary>
        protected CameraIpConfigurationUi _configurationCameraIpControl;
        /// <summary>
        /// Copied by CamerasIpSet as the protocol byte of every encoder's device entry in the IP
        /// table.
        /// </summary>
        protected int _encoderProtocolType;

        /// <summary>
        /// SetSupportedFeatures must run first: it replaces _deviceCapabilities and
        /// Device.Capabilities with a new object, and the firmware extension set below is written
        /// onto that new object.
        /// </summary>
        public Tvr60Driver(Device device) : base(device)
        {
            this.SetSupportedFeatures();
            this.LoadManufacturersAndCamerasSupported();

            // Starting limits only; ConnectSync later replaces the alarm counts and the IP camera
            // maximum with values read from the device.
            this._maxChannels = 64;
            this._maxOutputAlarms = 4;
            this._maxInputAlarms = 16;
            this._defaultCameras = 16;

            // The configuration holder is shared by every configuration read and write in this
            // driver, and CamerasAndEncodersGet appends to its IpParamCfgs list.
            this._configurationDevice = new Tvr60ConfigurationDeviceInterop(device.Type, this);
            this._deviceCapabilities.FirmwareFileExtension = new string[] { "dav" };
            // Starts from an empty map so that each entry belongs to a camera in Device.Cameras or
            // in one of the encoders.
            this._cameraData.Clear();
            foreach (var camera in device.Cameras)
            {
                CameraDataAdd(camera, new CameraData(this));
            }

            // Encoder cameras restore their zero-based encoder input number from the saved XML
            // settings; CamerasIpSet later writes that number plus one as the channel field of the
            // IP table.
            foreach (var encoder in device.Encoders)
            {
                foreach (var camera in encoder.Cameras)
                {
                    var cameraData = new CameraData(this);
                    var cameraSettings = new CameraSettings();
                    cameraSettings.LoadFromXml(camera.Settings);
                    cameraData.EncoderCameraNumber = cameraSettings.EncoderCameraNumber;
                    CameraDataAdd(camera, cameraData);
                }
            }

            // Bitrate choices in kbps, ascending, twenty values from 64 to 2048.
            this.bitrateInKbps = new int[] { 64, 80, 96, 128, 160, 192, 224, 256, 320, 384, 448, 512, 640, 768, 896, 1024, 1280, 1536, 1792, 2048 };
        }

        /// <summary>
        /// Rebuilds the manufacturer-to-camera catalogue from three embedded resource lists,
        /// replacing any earlier catalogue; entries are ordered by the manufacturer enum value.
        /// </summary>
        private void LoadManufacturersAndCamerasSupported()
        {
            CamerasByManufacturer = new SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo>();
            CameraIpUtilities.LoadCameraManufacturer(EquipmentManufacturer.Ge, Resources.Tvr60Ge, CamerasByManufacturer);
            CameraIpUtilities.LoadCameraManufacturer(EquipmentManufacturer.Aritech, Resources.Tvr60Interlogix, CamerasByManufacturer);
            CameraIpUtilities.LoadCameraManufacturer(EquipmentManufacturer.Panasonic, Resources.Tvr60Panasonic, CamerasByManufacturer);
        }

        /// <summary>
        /// Counts enabled analog channels plus IP cameras already in _cameraData and adds the
        /// requested count. Example: 16 enabled analog, 7 IP, a limit of 24 and 2 new cameras gives
        /// 25, so it throws. Before throwing it reloads cameras from the device so the model again
        /// matches the device.
        /// </summary>
        protected virtual void CheckMaxCameraLimit(int newCameraCount)
        {
            int numberOfEnabledAnalogChannels = GetNumberOfEnabledAnalogChannels();
            int numberOfIpChannels = GetNumberOfIpChannels();
            int maxDeviceCameraCount = this.Device.Capabilities.MaxNumberOfIpCameras;

            if (numberOfEnabledAnalogChannels + numberOfIpChannels + newCameraCount > maxDeviceCameraCount)
            {
                GetCamerasFromDevice();
                throw new HalException(string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceReachedMaximumCameras), maxDeviceCameraCount));
            }
        }

        /// <summary>
        /// Walks the first NumberOfChannels bytes of the enabled array and counts those equal to 1;
        /// the array must be at least that long, and any other nonzero value is not counted.
        /// </summary>
        private int GetNumberOfEnabledAnalogChannels()
        {
            int numberOfAnalogChannels = this._configurationDevice.NumberOfChannels;
            byte[] enabledAnalogChannelsArray = GetAnalogChannelEnabledArray();
            int numberOfEnabledAnalogChannels = 0;
            for (int i = 0; i < numberOfAnalogChannels; i++)
            {
                if (enabledAnalogChannelsArray[i] == 1)
                {
                    numberOfEnabledAnalogChannels++;
                }
            }

            return numberOfEnabledAnalogChannels;
        }

        /// <summary>
        /// Encoder cameras are flagged IsIpCamera too, so they count against the same limit as
        /// direct IP cameras.
        /// </summary>
        private int GetNumberOfIpChannels()
        {
            int ipChannels = 0;
            foreach (var camera in this._cameraData.Keys)
            {
                if (camera.IsIpCamera)
                {
                    ipChannels++;
                }
            }

            return ipChannels;
        }

        /// <summary>
        /// The limit check runs before any camera is touched, so a batch that would exceed it adds
        /// nothing.
        /// </summary>
        public override void CameraIpAdd(List<Camera> newCameras)
        {
            CheckMaxCameraLimit(newCameras.Count);

            for (int index = 0; index < newCameras.Count; index++)
            {
                var newCamera = newCameras[index];
                // The taken-slot list is rebuilt each pass, so a camera added earlier in this
                // batch counts as taken; two new cameras both asking for the same slot end up with
                // the first keeping it and the second moved to the next free slot.
                List<Camera> existingCameras = new List<Camera>(this._cameraData.Keys);
                // A negative slot also means no slot was requested.
                if (newCamera.Slot < 0 || !CameraIpIsIndexAvailable(existingCameras, newCamera.Slot))
                {
                    newCamera.Slot = CameraIpGetNextAvailableSlot(existingCameras);
                }

                newCamera.IsIpCamera = true;
                newCamera.IsOnline = true;
                var cameraData = new CameraData(this);
                // FindCameraProtocolType throws for an unsupported manufacturer or model; cameras
                // added earlier in the batch then stay in the model but are not yet written to the
                // device.
                cameraData.ProtocolType = (byte) FindCameraProtocolType(newCamera);
                this.Device.Cameras.Add(newCamera);
                CameraDataAdd(newCamera, cameraData);
                UpdateIpCameraCapabilities(newCamera);
            }

            // All new cameras go to the device in one table write after the loop, followed by one
            // change event.
            CamerasIpSet();
            FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// Reads the IP table into unmanaged memory sized for the V31 structure and copies it out;
        /// the buffer is freed in finally even when the SDK call fails.
        /// </summary>
        private void CamerasAndEncodersGet(out NET_DVR_IPDEVINFO_V31[] IPDevInfo, out NET_DVR_IPCHANINFO[] IPChanInfo)
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V31));
            System.IntPtr ptr = IntPtr.Zero;

            try
            {
                ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, COMM.NET_DVR_GET_IPPARACFG_V31, 0, ptr, (uint) size, out bytesReturned))
                {
                    throw new Exception("SDK call failed cannot get Ip camera information: " + GetErrorMessage());
                }

                NET_DVR_IPPARACFG_V31 ipcConfig = (NET_DVR_IPPARACFG_V31) System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(NET_DVR_IPPARACFG_V31));
                // Appended, not replaced: callers clear IpParamCfgs first so the fresh table is
                // entry 0, which GetCamerasInVideoLoss reads.
                this._configurationDevice.IpParamCfgs.Add(ipcConfig);
                IPDevInfo = ipcConfig.IPDevInfo;
                IPChanInfo = ipcConfig.IPChanInfo;
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Rewrites the device's whole IP table from the in-memory model. The current table is read
        /// first so that fields not rebuilt here keep their values on the write.
        /// </summary>
        public override void CamerasIpSet()
        {
            string setDVRConfigError = string.Empty;
            // Device cameras come first, then each encoder's cameras in encoder order; the index
            // arithmetic in the loops below depends on this order.
            List<Camera> deviceAndEncCameras = new List<Camera>();
            deviceAndEncCameras.AddRange(this.Device.Cameras);
            foreach (var encoder in this.Device.Encoders)
            {
                deviceAndEncCameras.AddRange(encoder.Cameras);
            }

            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V31));
            System.IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, COMM.NET_DVR_GET_IPPARACFG_V31, 0, ptr, (uint) size, out bytesReturned))
                {
                    throw new Exception("SDK call NET_DVR_GetDVRConfig failed cannot set Ip camera information: " + GetErrorMessage());
                }

                NET_DVR_IPPARACFG_V31 sdkIpParamCfgV31 = (NET_DVR_IPPARACFG_V31) System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(NET_DVR_IPPARACFG_V31));

                // Both arrays are replaced by fresh 32-element ones, so any entry or channel not
                // filled from the model below is written as zeroed, which disables it.
                sdkIpParamCfgV31.IPChanInfo = new NET_DVR_IPCHANINFO[32];
                sdkIpParamCfgV31.IPDevInfo = new NET_DVR_IPDEVINFO_V31[32];

                // After this loop the count equals the number of analog cameras in Device.Cameras;
                // later loops use it as the offset of the first IP camera.
                int device1SerialCameraCount = 0;
                for (int index = 0; index < this.Device.Cameras.Count; index++)
                {
                    var camera = this.Device.Cameras[index];
                    if (camera.IsIpCamera == false)
                    {
                        ++device1SerialCameraCount;
                        continue;
                    }

                    // Packs device entries by skipping analog cameras. Example: cameras [analog,
                    // analog, IP1, analog, IP2] put IP1 at 2-2=0 and IP2 at 4-3=1.
                    int indexNonSerialCameras = index - device1SerialCameraCount;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].Enable = 1;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].UserName = camera.UserName;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].Password = camera.Password;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].IpAddress.IpAddress = camera.Address;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].Port = (ushort) camera.Port;
                    sdkIpParamCfgV31.IPDevInfo[indexNonSerialCameras].ProtocolType = (byte) FindCameraProtocolType(camera);
                }

                for (int i = 0; i < this.Device.Encoders.Count; i++)
                {
                    var encoder = this.Device.Encoders[i];
                    // Encoders take the entries right after the direct IP cameras: index = encoder
                    // position + number of direct IP cameras. With 3 IP cameras, the second
                    // encoder (i=1) uses entry 4. All channels of one encoder share that single
                    // entry.
                    int indexEncDevInfo = i + this.Device.Cameras.Count - device1SerialCameraCount;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].Enable = 1;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].UserName = encoder.UserName;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].Password = encoder.Password;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].IpAddress.IpAddress = encoder.Address;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].Port = (ushort) encoder.Port;
                    sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].ProtocolType = (byte) this._encoderProtocolType;
                    // The IpcValue written depends only on the model string; any model other than
                    // the first two gets the third value.
                    if (encoder.Model == "TVE-1600")
                    {
                        sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].IpcValue = 90;
                    }
                    else if (encoder.Model == "TVE-800")
                    {
                        sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].IpcValue = 91;
                    }
                    else
                    {
                        sdkIpParamCfgV31.IPDevInfo[indexEncDevInfo].IpcValue = 92;
                    }
                }

                // Third pass maps each IP camera's slot to a channel and links the channel to its
                // device entry.
                for (int index = 0; index < deviceAndEncCameras.Count; index++)
                {
                    // The HikDVR is limited to 32 cameras.  Analog Cameras are in 1-32. Extra cameras are used for IP Cameras.
                    if (index - device1SerialCameraCount >= 32)
                    {
                        break;
                    }

                    var camera = deviceAndEncCameras[index];

                    if (!camera.IsIpCamera)
                    {
                        continue;
                    }

                    var cameraData = GetCameraData(camera);

                    // Cameras without a positive slot get no channel. The channel index is Slot
                    // minus DigitalChannelIndexBase; with a base of 33, slot 35 fills channel 2.
                    if (camera.Slot > 0)
                    {
                        int ipChanIndex = camera.Slot - DigitalChannelIndexBase;

                        sdkIpParamCfgV31.IPChanInfo[ipChanIndex].Enable = 1;
                        if (cameraData != null)
                        {
                            // EncoderCameraNumber is zero-based while the table's channel field is
                            // one-based, so encoder input 0 is written as channel 1.
                            sdkIpParamCfgV31.IPChanInfo[ipChanIndex].Channel = (byte) (cameraData.EncoderCameraNumber + 1);
                        }

                        // Looks up the device entry by address among the entries just enabled;
                        // encoder cameras share the encoder's address, so all of them resolve to
                        // the encoder's entry.
                        int ipDeviceInfoIndex = FindCameraIpDeviceInfoIndex(sdkIpParamCfgV31.IPDevInfo, camera.Address);
                        if (ipDeviceInfoIndex == -1)
                        {
                            // Caught by the outer handler below and rethrown wrapped, since the
                            // captured SDK error is still empty at this point.
                            throw new Exception("Error in CamerasIpSet.  Cannot find DeviceInfoIndex.");
                        }

                        // IpId is one-based; readers of the table treat 0 as an unused channel.
                        sdkIpParamCfgV31.IPChanInfo[ipChanIndex].IpId = (byte) (ipDeviceInfoIndex + 1);
                    }
                }

                // Written back into the same buffer that held the read table; passing true frees
                // any unmanaged data the old structure held in that buffer.
                System.Runtime.InteropServices.Marshal.StructureToPtr(sdkIpParamCfgV31, ptr, true);
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, COMM.NET_DVR_SET_IPPARACFG_V31, 0, ptr, (uint) size))
                {
                    // The error text is stored before throwing so the catch below can tell a
                    // mismatch error apart from other failures.
                    setDVRConfigError = GetErrorMessage();
                    throw new Exception($"SDK call NET_DVR_SetDVRConfig failed cannot set Ip camera information: {GetErrorMessage()}");
                }

                // Pauses one second after the table write before reading and writing per-channel
                // picture settings of the newly mapped channels.
                Thread.Sleep(1000);

                // Starts past the analog cameras and copies each IP camera title into the device
                // channel name, writing only when the names differ.
                for (int index = device1SerialCameraCount; index < deviceAndEncCameras.Count; index++)
                {
                    Camera camera = deviceAndEncCameras[index];
                    if (camera.Slot <= 0 || string.IsNullOrEmpty(camera.Title))
                    {
                        continue;
                    }

                    // A failure on one channel is swallowed so the remaining names are still
                    // pushed and the table write already done is not reported as failed.
                    try
                    {
                        int cameraNumber = DeviceChannelIndex(camera.Slot);
                        NET_DVR_PICCFG_V30 pictureConfiguration = (NET_DVR_PICCFG_V30) GetConfigurationForPicture_V30(cameraNumber);

                        if (pictureConfiguration.ChannelName != camera.Title)
                        {
                            pictureConfiguration.ChannelName = camera.Title;
                            this.SetConfigurationForPicture(pictureConfiguration, cameraNumber, COMM.NET_DVR_SET_PICCFG_V30);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                // Only the mismatch error is turned into a message box showing the device's IP
                // camera limit; the model changes made by the caller stay in place. Every other
                // failure is rethrown with the original as inner exception.
                if (setDVRConfigError == ErrorCodeHikSdk.IpMismatch.ToString())
                {
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.FormCameraIpAdd_ReachedMaximumNumberOfIpCameras), this._device.Capabilities.MaxNumberOfIpCameras));
                }
                else
                {
                    throw new Exception($"{exc.Message}", exc);
                }
            }
            finally
            {
                // Runs on every path; if allocation itself failed the pointer is still
                // IntPtr.Zero.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Linear search that skips disabled entries and returns the index of the first entry whose
        /// address equals the given string (ordinal, case-sensitive), or -1 when none does.
        /// </summary>
        protected int FindCameraIpDeviceInfoIndex(NET_DVR_IPDEVINFO_V31[] deviceInfoList, string address)
        {
            for (int i = 0; i < deviceInfoList.Length; i++)
            {
                var deviceInfo = deviceInfoList[i];
                if (deviceInfo.Enable == 0)
                {
                    continue;
                }

                if (deviceInfo.IpAddress.IpAddress.Equals(address))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Analog cameras are ignored; for an IP camera the change events wrap the model removal
        /// and the table rewrite.
        /// </summary>
        public override void CameraIpDelete(Camera camera)
        {
            if (camera.IsIpCamera == false)
                return;

            FireConfigurationDeviceChanging(camera.Device);
            this.Device.Cameras.Remove(camera);
            this._cameraData.Remove(camera);
            CamerasIpSet();
            FireConfigurationDeviceChanged(camera.Device);
        }

        /// <summary>
        /// Collects direct IP cameras and every encoder camera, removes them from the model and the
        /// camera data, then writes a table holding no IP cameras at all.
        /// </summary>
        public override void CameraIpDeleteAll(Device device)
        {
            FireConfigurationDeviceChanging(device);
            var ipCameras = device.Cameras.FindAll(camera => camera.IsIpCamera);
            foreach (var encoder in device.Encoders)
            {
                ipCameras.AddRange(encoder.Cameras);
            }

            // Encoder cameras are not in Device.Cameras, so for them only the _cameraData removal
            // has an effect.
            foreach (var ipCamera in ipCameras)
            {
                this.Device.Cameras.Remove(ipCamera);
                this._cameraData.Remove(ipCamera);
            }

            // Encoders are cleared from the model before this write, so their device entries and
            // channels are left disabled on the device.
            if (device.Encoders.Count > 0)
            {
                // Encoders are cleared from the model before the table write below.
                device.Encoders.Clear();
            }

            CamerasIpSet();
            FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// Builds the list with one entry per analog channel first, refreshes cameras from the
        /// device, then appends one entry per IP camera in the order of this.Cameras.
        /// </summary>
        protected override List<ConfigurationCameraInterop> GetCameraConfiguration(bool isConfiguration = false)
        {
            var cameraConfiguration = GetAnalogCameraConfiguration();
            GetCamerasFromDevice();
            var cameras = this.Cameras;

            for (int index = 0; index < cameras.Count; index++)
            {
                var camera = cameras[index];

                if (!camera.IsIpCamera)
                    continue;

                ConfigurationCameraInterop cameraConfigInterop = GetIpCameraConfig(camera);
                cameraConfiguration.Add(cameraConfigInterop);
            }

            return cameraConfiguration;
        }

        /// <summary>
        /// A handler of the connecting event can cancel it, in which case no login happens and
        /// nothing changes.
        /// </summary>
        public override void ConnectSync()
        {
            var arg = new System.ComponentModel.CancelEventArgs();
            FireDeviceConnecting(this.Device, ConnectionType.CommandAndControl, arg);
            if (arg.Cancel)
                return;

            System.IntPtr deviceInfo = IntPtr.Zero;
            try
            {
                // A zeroed DeviceInfo structure is copied to unmanaged memory for the login call
                // to fill.
                DeviceInfo hikDeviceInfo = new DeviceInfo();
                deviceInfo = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(hikDeviceInfo));
                System.Runtime.InteropServices.Marshal.StructureToPtr(hikDeviceInfo, deviceInfo, false);

                var resolvedAddress = string.Empty;
                int resolvedPort = 0;
                // Resolves the dynamic DNS name with a fixed port of 80 before the address is
                // resolved again for login.
                ResolveDdnsConnection(this.Device.Address, 80, this.Device.UserName, this.Device.Password, out resolvedAddress, out resolvedPort);

                resolvedAddress = DeviceDriver.ResolveDeviceAddress(resolvedAddress);
                // The SDK returns a negative handle on failure; the handle is kept in _userId for
                // every later call.
                _userId = HikvisionInterop.NET_DVR_Login(resolvedAddress, this.Device.Port, this.Device.UserName, this.Device.Password, deviceInfo);
                if (_userId < 0)
                {
                    throw new Exception("SDK call failed Couldn't login: " + GetErrorMessage());
                }

                NET_DVR_DEVICECFG_V40 deviceConfig = GetDeviceConfiguration_V40();
                if (deviceConfig != null)
                {
                    this.Device.FirmwareVersion = deviceConfig.FirmwareVersion;
                    this.Device.SerialNumber = deviceConfig.SerialNumber;
                    // Encoders derive their model from the serial number; other devices use the
                    // display text of their device type.
                    if (this.Device is Encoder encoder)
                    {
                        this.Device.Model = GetModelEncoder(this.Device.SerialNumber);
                    }
                    else
                    {
                        this.Device.Model = DeviceTypeConverter.GetDisplayText(this.Device.Type);
                    }

                    // Later used as the number of default cameras added when the model has none.
                    _defaultCameras = deviceConfig.ChannelCount;

                    ValidateSerialNumber();

                    // IP camera limit from channel count: 4 channels allow 8, 8 allow 16, and any
                    // other count adds 8, so 16 channels allow 24.
                    switch (deviceConfig.ChannelCount)
                    {
                        case 4:
                            this.Device.Capabilities.MaxNumberOfIpCameras = deviceConfig.ChannelCount + 4;
                            break;
                        case 8:
                            this.Device.Capabilities.MaxNumberOfIpCameras = deviceConfig.ChannelCount + 8;
                            break;
                        default:
                            this.Device.Capabilities.MaxNumberOfIpCameras = deviceConfig.ChannelCount + 8;
                            break;
                    }
                }

                // Replaces the constructor's alarm counts with what the device reports.
                this._maxInputAlarms = deviceConfig.InputAlarmCount;
                this._maxOutputAlarms = deviceConfig.OutputAlarmCount;

                // Digital cameras start 32 past the device's first channel; a start channel of 1
                // gives 33.
                this.Device.Capabilities.IpCamerasStartingIndex = deviceConfig.StartChannel + 32;
                this.AnalogChannelToSlotIndexBase = deviceConfig.StartChannel;
                this.DigitalChannelToSlotIndexBase = 33;

                // Loads the device's IP protocol list into ProtocolList, then refreshes encoders
                // and cameras from the IP table.
                this.ProtocolList = GetProtocolList();
                GetCamerasFromDevice();

                // Analog cameras are looked up in the enabled array by slot: disabled ones are
                // hidden, enabled ones take their channel name from the device as title.
                var enableChannels = GetAnalogChannelEnabledArray();
                for (int index = 0; index < this.Cameras.Count; index++)
                {
                    if (!this.Cameras[index].IsIpCamera)
                    {
                        if (enableChannels[this.Cameras[index].Slot] == 0)
                            this.Device.Cameras[index].IsVisible = false;
                        else
                        {
                            int ptrChannel240 = this.DeviceChannelIndex(this.Cameras[index].Slot);
                            INET_DVR_PICCFG cameraInfo240 = GetConfigurationForPicture(ptrChannel240);
                            this.Device.Cameras[index].Title = cameraInfo240.ChannelName;
                            this.Device.Cameras[index].IsVisible = true;
                        }
                    }
                }

                // The cameras found, the MAC address and then the connected flag and event follow;
                // any exception above leaves _isConnected untouched and the finally still frees
                // the login buffer.
                this.Device.CamerasFoundInDevice = GetCamerasFoundInDevice();

                string rawMacAddress = GetMacAddress();
                this.Device.MacAddress = Utility.FormatMacAddress(rawMacAddress);

                _isConnected = true;
                FireDeviceConnected(this.Device, ConnectionType.CommandAndControl);
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(deviceInfo);
            }
        }

        /// <summary>
        /// Adds default analog cameras and their data when the model is empty, then reads the IP
        /// table once. Encoders load before cameras because LoadCameras looks up encoders by
        /// address, and LoadEncoders may rewrite IpcValue in the shared array that LoadCameras then
        /// tests.
        /// </summary>
        protected virtual void GetCamerasFromDevice()
        {
            if (this.Device.Cameras.Count == 0)
            {
                AddDefaultCameras(this.DefaultCameras);
                AddDefaultCameraData();
            }

            // Cleared so the table read next becomes entry 0.
            this._configurationDevice.IpParamCfgs.Clear();

            NET_DVR_IPDEVINFO_V31[] IPDevInfo;
            NET_DVR_IPCHANINFO[] IPChanInfo;
            CamerasAndEncodersGet(out IPDevInfo, out IPChanInfo);
            LoadEncoders(IPDevInfo, IPChanInfo);
            LoadCameras(IPDevInfo, IPChanInfo);
        }

        /// <summary>
        /// Two passes: the first merges every used channel of the table into the model, the second
        /// drops IP cameras whose address, or for encoder cameras channel, no longer appears.
        /// </summary>
        private void LoadCameras(NET_DVR_IPDEVINFO_V31[] IPDevInfo, NET_DVR_IPCHANINFO[] IPChanInfo)
        {
            List<Camera> devEncCameras = new List<Camera>();
            devEncCameras.AddRange(this.Device.Cameras);
            foreach (Encoder enc in this.Device.Encoders)
            {
                devEncCameras.AddRange(enc.Cameras);
            }

            for (int index = 0; index < IPChanInfo.Length; ++index)
            {
                var camera = IPChanInfo[index];
                // IpId 0 marks an unused channel.
                if (camera.IpId == 0)
                {
                    continue;
                }

                // IpId is one-based into the device entries; the slot is the channel index plus
                // DigitalChannelIndexBase.
                var devInfo = IPDevInfo[camera.IpId - 1];
                int slot = index + DigitalChannelIndexBase;
                var address = devInfo.IpAddress.IpAddress;
                CameraData cameraData = null;

                // An existing camera matches only when both slot and address agree; otherwise a
                // new camera is created and attached either to the encoder with that address or to
                // the device.
                var mergedCamera = devEncCameras.Find(delegate(Camera c) { return c.Slot == slot && c.Address == address; });
                if (mergedCamera == null)
                {
                    cameraData = new CameraData(this);
                    mergedCamera = new Camera();
                    mergedCamera.Capabilities.SupportsConfiguration = true;
                    mergedCamera.IsIpCamera = true;
                    mergedCamera.IsVisible = true;
                    if (IsEncoder((int) devInfo.IpcValue))
                    {
                        var encoder = this.Device.Encoders.Find(e => e.Address == devInfo.IpAddress.IpAddress);
                        mergedCamera.Device = encoder;
                        encoder.Cameras.Add(mergedCamera);
                        // The one-based channel becomes the zero-based encoder input, kept both in
                        // camera data and in the saved XML; channel 3 becomes input 2.
                        cameraData.EncoderCameraNumber = camera.Channel - 1;
                        var settings = new CameraSettings();
                        settings.EncoderCameraNumber = camera.Channel - 1;
                        mergedCamera.Settings = settings.ToXml();
                    }
                    else
                    {
                        mergedCamera.Device = this.Device;
                        this.Device.Cameras.Add(mergedCamera);
                    }

                    CameraDataAdd(mergedCamera, cameraData);
                }

                // Fetched again so existing cameras also get their protocol type updated below.
                cameraData = GetCameraData(mergedCamera);
                mergedCamera.Slot = slot;

                // The picture settings are read at the slot plus DigitalChannelToSlotIndexBase,
                // and their channel name becomes the camera title.
                NET_DVR_PICCFG_V30 pictureConfiguration = (NET_DVR_PICCFG_V30) GetConfigurationForPicture_V30((int) (mergedCamera.Slot + DigitalChannelToSlotIndexBase));
                mergedCamera.Title = pictureConfiguration.ChannelName;
                mergedCamera.UserName = devInfo.UserName;
                mergedCamera.Password = devInfo.Password;
                mergedCamera.Address = address;
                mergedCamera.Port = devInfo.Port;
                if (cameraData != null)
                {
                    cameraData.ProtocolType = devInfo.ProtocolType;
                }

                // Manufacturer and model are reset from the protocol byte on every load, so the
                // suffix added below never stacks up; an unknown protocol name makes
                // GetManufacturerFromProtocol throw and stops the load.
                mergedCamera.Manufacturer = GetManufacturerFromProtocol(devInfo.ProtocolType);
                mergedCamera.Model = GetModelFromProtocol(devInfo.ProtocolType);
                // Cameras of this family get a PAL or NTSC suffix from the current resolution
                // flag, which is read before UpdateIpCameraCapabilities runs below; a model of
                // "UltraView" with the PAL flag becomes "UltraView PAL", and an empty model also
                // sets the manufacturer.
                if (IsDiscovery105BasedCamera(mergedCamera))
                {
                    if (String.IsNullOrEmpty(mergedCamera.Model))
                    {
                        mergedCamera.Manufacturer = EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);
                        mergedCamera.Model = string.Format("UltraView {0}", mergedCamera.Capabilities.VideoResolutionPal ? "PAL" : "NTSC");
                    }
                    else
                    {
                        mergedCamera.Model = string.Format("{0} {1}", mergedCamera.Model, mergedCamera.Capabilities.VideoResolutionPal ? "PAL" : "NTSC");
                    }
                }
                // A channel's nonzero Enable byte marks the camera online.
                mergedCamera.IsOnline = Convert.ToBoolean(camera.Enable);
                EquipmentManufacturer equipmentManufacturer = EquipmentManufacturerConverter.GetEquipmentManufacturer(mergedCamera.Manufacturer);
                CameraModelInfo cameraModelInfo = this.GetCameraModelInfo(equipmentManufacturer, mergedCamera.Model, mergedCamera.Codec);
                UpdateIpCameraCapabilities(mergedCamera);
                // Looks up model info with the full model name, so for the manufacturer that
                // UpdateIpCameraCapabilities looks up with an empty model, the stream count set
                // here replaces that result.
                if (cameraModelInfo != null && cameraModelInfo.Capabilities != null)
                {
                    mergedCamera.Capabilities.LiveStreams = cameraModelInfo.Capabilities.DualStream ? 2 : 1;
                }
            }

            // Iterates a copy of the keys so cameras can be removed from _cameraData inside the
            // loop.
            List<Camera> existingData = new List<Camera>(this._cameraData.Keys);
            for (int indexCameraData = 0; indexCameraData < existingData.Count; ++indexCameraData)
            {
                var mergedCamera = existingData[indexCameraData];
                if (!mergedCamera.IsIpCamera)
                    continue;

                bool foundMatch = false;

                for (int index = 0; index < IPChanInfo.Length; ++index)
                {
                    var camera = IPChanInfo[index];
                    if (camera.IpId == 0)
                    {
                        continue;
                    }

                    var devInfo = IPDevInfo[camera.IpId - 1];
                    var address = devInfo.IpAddress.IpAddress;
                    // Direct IP cameras are matched by address alone; encoder cameras must also
                    // have their input number plus one equal the channel.
                    if (mergedCamera.Address != address)
                    {
                        continue;
                    }

                    if (mergedCamera.IsEncoderCamera)
                    {
                        var cameraData = GetCameraData(mergedCamera);
                        if (cameraData != null && cameraData.EncoderCameraNumber + 1 != camera.Channel)
                            continue;
                    }

                    foundMatch = true;
                    break;
                }

                // A camera with no match is removed from the device list, from the camera data and
                // from every encoder.
                if (!foundMatch)
                {
                    this.Device.Cameras.Remove(mergedCamera);
                    this._cameraData.Remove(mergedCamera);

                    foreach (var encoder in this.Device.Encoders)
                    {
                        encoder.Cameras.Remove(mergedCamera);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the entry's connection details onto the encoder, logs in to the encoder with its
        /// own handle and logs out at once. If login fails it returns and the model is kept.
        /// Otherwise the first seven serial bytes are read as ASCII into a ten-byte buffer,
        /// trailing NULs are trimmed, and the result becomes the encoder's model when it differs.
        /// </summary>
        protected virtual void ValidateEncoderModel(NET_DVR_IPDEVINFO_V31 devInfo, Encoder encoder)
        {
            encoder.Address = devInfo.IpAddress.IpAddress;
            encoder.UserName = devInfo.UserName;
            encoder.Password = devInfo.Password;
            encoder.Port = devInfo.Port;
            IntPtr deviceInfoIntPtr = IntPtr.Zero;
            try
            {
                DeviceInfo hikDeviceInfo = new DeviceInfo();
                deviceInfoIntPtr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(hikDeviceInfo));
                System.Runtime.InteropServices.Marshal.StructureToPtr(hikDeviceInfo, deviceInfoIntPtr, false);
                int userId = HikvisionInterop.NET_DVR_Login(encoder.Address, encoder.Port, encoder.UserName, encoder.Password, deviceInfoIntPtr);
                if (userId < 0)
                {
                    return;
                }

                HikvisionInterop.NET_DVR_Logout(userId);
                hikDeviceInfo = (DeviceInfo) System.Runtime.InteropServices.Marshal.PtrToStructure(deviceInfoIntPtr, typeof(DeviceInfo));
                byte[] serialNumber = new byte[10];
                Array.Copy(hikDeviceInfo.SerialNumber, 0, serialNumber, 0, 7);
                string serialNumberString = Encoding.ASCII.GetString(serialNumber).Trim('\0');

                if (serialNumberString != encoder.Model)
                {
                    encoder.Model = serialNumberString;
                }
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(deviceInfoIntPtr);
            }
        }

        /// <summary>
        /// Tvr60 devices can have an encoder attached via ip channels.  Model information
        /// isn't available from the normal hikvision calls because the encoder during the testing wasn't off.
        /// This function attempts to determine the model by another sdk call.
        /// </summary>
        /// <param name="IPDevInfo"></param>
        /// <param name="IPChanInfo"></param>
        protected void LoadEncoders(NET_DVR_IPDEVINFO_V31[] IPDevInfo, NET_DVR_IPCHANINFO[] IPChanInfo)
        {
            // First pass: every enabled entry whose device type marks an encoder is matched to a
            // model encoder by address, or a new encoder is created for it.
            for (int index = 0; index < IPDevInfo.Length; ++index)
            {
                var devInfo = IPDevInfo[index];
                if (devInfo.Enable == 0)
                {
                    continue;
                }

                if (!IsEncoder((int) devInfo.IpcValue))
                {
                    continue;
                }

                var address = devInfo.IpAddress.IpAddress;
                var encoder = this.Device.Encoders.Find(e => e.Address == address);
                if (encoder == null)
                {
                    encoder = new Encoder();
                    encoder.ParentDevice = Device;
                    // New encoders are numbered by position: a device titled "Lobby" with one
                    // encoder names the next one "Lobby Encoder - 2".
                    encoder.Title = string.Format("{0} Encoder - {1}", Device.Title, Device.Encoders.Count + 1);
                    encoder.Manufacturer = ManufacturerTitle;

                    // Only the second case checks the model against the encoder's serial number;
                    // every type other than the first two, including the third encoder type
                    // accepted by IsEncoder, defaults to the last model.
                    HikDeviceType type = (HikDeviceType) devInfo.IpcValue;
                    switch (type)
                    {
                        case HikDeviceType.TVE1600:
                            encoder.Model = "TVE-1600";
                            encoder.Type = DeviceType.EncoderHikvision;
                            break;
                        case HikDeviceType.TVE800:
                            encoder.Model = "TVE-800";
                            encoder.Type = DeviceType.EncoderHikvision;
                            ValidateEncoderModel(devInfo, encoder);
                            break;
                        default:
                            encoder.Model = "TVE-400";
                            encoder.Type = DeviceType.EncoderHikvision;
                            break;
                    }

                    this.Device.Encoders.Add(encoder);
                }

                // Connection details are refreshed on every load, also for encoders that already
                // existed.
                encoder.Address = devInfo.IpAddress.IpAddress;
                encoder.UserName = devInfo.UserName;
                encoder.Password = devInfo.Password;
                encoder.Port = devInfo.Port;

                // Capability flags are forced on for every encoder of this type, including ones
                // loaded earlier with other settings.
                if (encoder.Type == DeviceType.EncoderHikvision)
                {
                    encoder.Capabilities.ConfigurationGet = true;
                    encoder.Capabilities.ConfigurationSet = true;
                    encoder.Capabilities.ConfigurationFileDownload = true;
                    encoder.Capabilities.ConfigurationFileUpload = true;
                    encoder.Capabilities.ConfigurationFileExtension = new string[] { "cfg" };
                    encoder.Capabilities.FirmwareUpgrade = true;
                    encoder.Capabilities.FirmwareFileExtension = new string[] { "dav" };
                }

                // Encoder cameras inherit the encoder's live and playback stream counts.
                foreach (var camera in encoder.Cameras)
                {
                    camera.Capabilities.LiveStreams = encoder.Capabilities.LiveStreams;
                    camera.Capabilities.PlaybackStreams = encoder.Capabilities.PlaybackStreams;
                }
            }

            //Loop thorough the existing encoders to see if any have been removed from the device configuration.
            var encdersToDelete = new List<Encoder>();
            // Second pass: an encoder is kept when some enabled entry still has its address.
            foreach (var encoder in this.Device.Encoders)
            {
                bool foundMatch = false;
                for (int index = 0; index < IPDevInfo.Length; ++index)
                {
                    var devInfo = IPDevInfo[index];
                    if (devInfo.Enable == 0)
                    {
                        continue;
                    }

                    if (!IsEncoder((int) devInfo.IpcValue))
                    {
                        //If the encoder model was removed from the device then treat the device as an encoder.
                        if (encoder.Address == devInfo.IpAddress.IpAddress)
                        {
                            // An entry that lost its encoder type but is still referenced by a
                            // channel gets its IpcValue rewritten in the shared array from the
                            // encoder's model, so LoadCameras still treats its channels as encoder
                            // channels. An entry with no channel referring to it is skipped and
                            // cannot count as a match.
                            if (!IsEncoder(index, IPChanInfo))
                            {
                                continue;
                            }

                            if (encoder.Model == "TVE-1600")
                            {
                                IPDevInfo[index].IpcValue = (byte) HikDeviceType.TVE1600;
                            }
                            else if (encoder.Model == "TVE-800")
                            {
                                IPDevInfo[index].IpcValue = (byte) HikDeviceType.TVE800;
                            }
                            else
                            {
                                IPDevInfo[index].IpcValue = (byte) HikDeviceType.TVE400;
                            }
                        }
                    }

                    if (devInfo.IpAddress.IpAddress == encoder.Address)
                    {
                        foundMatch = true;
                        break;
                    }
                }

                if (!foundMatch)
                {
                    encdersToDelete.Add(encoder);
                }
            }

            // Deleted encoders take their cameras' data with them; the change events fire only
            // when something was removed.
            if (encdersToDelete.Count > 0)
            {
                FireConfigurationDeviceChanging(this.Device);
                foreach (var encoder in encdersToDelete)
                {
                    foreach (var camera in encoder.Cameras)
                    {
                        this._cameraData.Remove(camera);
                    }

                    encoder.Cameras.Clear();
                    Device.Encoders.Remove(encoder);
                }

                FireConfigurationDeviceChanged(this.Device);
            }
        }

        /// <summary>
        /// Tvr60 devices can have an encoder attached via ip channels.  Determine
        /// if a device index is assigned to an encoder Ip channel.
        /// </summary>
        /// <param name="IPChanInfo"></param>
        /// <param name="devIndex"></param>
        /// <returns></returns>
        protected bool IsEncoder(int devIndex, NET_DVR_IPCHANINFO[] IPChanInfo)
        {
            for (int index = 0; index < IPChanInfo.Length; ++index)
            {
                var chanInfo = IPChanInfo[index];
                if (chanInfo.IpId == 0)
                {
                    continue;
                }

                if (devIndex == chanInfo.IpId - 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for three device-type values; every other value, including the one written for the
        /// default model above, returns false.
        /// </summary>
        protected bool IsEncoder(int hikvisionDeviceType)
        {
            if (hikvisionDeviceType == (int) HikDeviceType.TVE1600)
            {
                return true;
            }

            if (hikvisionDeviceType == (int) HikDeviceType.TVE800)
            {
                return true;
            }

            if (hikvisionDeviceType == (int) HikDeviceType.TVE800V2)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Alarm and digital I/O settings are refreshed for every camera first, then analog cameras
        /// go to the base class and IP cameras are read here.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {
            this._configurationDevice.InputAlarms = GetInputAlarms();
            this._configurationDevice.OutputAlarms = GetOutputAlarms();
            this._configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
            this._configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
            if (camera.IsIpCamera == false)
            {
                base.ConfigurationCameraRetrieve(camera);
                return;
            }

            ConfigurationIPCameraGet(camera);
            FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// Refreshes the online flag from a fresh table read; only an online camera replaces
        /// CameraConfiguration with a one-element list, so an offline camera leaves the previous
        /// configuration in place.
        /// </summary>
        protected virtual void ConfigurationIPCameraGet(Camera camera)
        {
            this._configurationDevice.DeviceConfig = GetConfigurationForDevice();

            SetCameraOnline(camera);

            if (camera.IsOnline)
            {
                List<ConfigurationCameraInterop> cameraConfig = new List<ConfigurationCameraInterop>();
                var cameraConfigInterop = GetIpCameraConfig(camera);
                cameraConfig.Add(cameraConfigInterop);
                this._configurationDevice.CameraConfiguration = cameraConfig;
            }
        }

        /// <summary>
        /// Needs ConfigurationCameraGetUi to have run for this camera, since it reads the UI
        /// control and compares against _initialDeviceState.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            if (camera.IsIpCamera == false)
            {
                base.ConfigurationCameraSet(camera);
                return;
            }

            // For online cameras outside the UltraView family, only what changed is written:
            // camera 0 of the state, since the IP configuration list holds one camera, and the
            // circular recording flag.
            if (camera.IsOnline && !IsDiscovery105BasedCamera(camera))
            {
                this._configurationDeviceUiControl.Save();
                var currentDeviceState = this._configurationDeviceUiControl.DeviceState;
                if (!this._initialDeviceState.Cameras[0].Equals(currentDeviceState.Cameras[0]))
                {
                    currentDeviceState.SaveStateCamera(camera.Slot, this._configurationDevice);
                    ConfigurationCameraInterop cameraConfiguration = this._configurationDevice.CameraConfiguration[0];
                    // Passed false for bulk so the IP camera is not skipped by SetCameraConfig.
                    SetCameraConfig(cameraConfiguration, false);
                }

                if (this._initialDeviceState.SystemState.CircularRecording != currentDeviceState.SystemState.CircularRecording)
                {
                    currentDeviceState.SaveStateSystem(this._configurationDevice);
                    SetConfigurationForDevice(this._configurationDevice.DeviceConfig);
                }
            }

            // Runs whether or not anything above was written; a reboot follows when
            // ConfigurationDeviceShouldReboot reports a change that needs one.
            CameraIpUpdate(camera);

            if (ConfigurationDeviceShouldReboot())
            {
                RebootDevice();
                FireConfigurationDeviceChanged(camera.Device);
            }
        }

        /// <summary>
        /// Reads the older, non-V31 IP table and builds fresh Camera objects for each used channel;
        /// they are returned without being added to the model or to _cameraData.
        /// </summary>
        public override List<Camera> CamerasIpGet()
        {
            List<Camera> cameras = new List<Camera>();
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(NET_DVR_IPPARACFG));
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, COMM.NET_DVR_GET_IPPARACFG, 0, ptr, (uint) size, out bytesReturned))
                {
                    throw new Exception("CamerasIpGet - SDK call NET_DVR_GetDVRConfig failed: " + GetErrorMessage());
                }

                NET_DVR_IPPARACFG sdkIpParamCfg = (NET_DVR_IPPARACFG) System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(NET_DVR_IPPARACFG));
                for (int i = 0; i < sdkIpParamCfg.IPChanInfo.Length; i++)
                {
                    NET_DVR_IPCHANINFO sdkIPChanInfo = sdkIpParamCfg.IPChanInfo[i];
                    if (sdkIPChanInfo.IpId <= 0)
                    {
                        // there is no address for this camera
                        continue;
                    }

                    // IpId is one-based; the protocol byte in this older structure comes from its
                    // IpCameraType field.
                    NET_DVR_IPDEVINFO hikSdkIPDevInfo = sdkIpParamCfg.IPDevInfo[(int) (sdkIPChanInfo.IpId - 1)];
                    Camera camera = new Camera();
                    camera.Device = Device;
                    camera.Slot = i + DigitalChannelIndexBase;
                    camera.UserName = hikSdkIPDevInfo.UserName;
                    camera.Password = hikSdkIPDevInfo.Password;
                    camera.Address = hikSdkIPDevInfo.IpAddress.IpAddress;
                    camera.Port = hikSdkIPDevInfo.Port;
                    NET_DVR_PICCFG_V30 pictureConfiguration = (NET_DVR_PICCFG_V30) GetConfigurationForPicture_V30((int) (camera.Slot + DigitalChannelToSlotIndexBase));
                    camera.Title = pictureConfiguration.ChannelName;
                    camera.IsIpCamera = true;
                    camera.Manufacturer = GetManufacturerFromProtocol(hikSdkIPDevInfo.IpCameraType);
                    camera.Model = GetModelFromProtocol(hikSdkIPDevInfo.IpCameraType);
                    // Adds the PAL or NTSC suffix to cameras of this family from their current
                    // resolution flag.
                    if (IsDiscovery105BasedCamera(camera))
                    {
                        camera.Model = string.Format("{0} {1}", camera.Model, camera.Capabilities.VideoResolutionPal ? "PAL" : "NTSC");
                    }

                    camera.IsOnline = Convert.ToBoolean(sdkIPChanInfo.Enable);
                    cameras.Add(camera);
                }

                return cameras;
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Analog cameras are checked by the base class; IP cameras by the IP control when one is
        /// set.
        /// </summary>
        public override bool ConfigurationCameraIsValid(Camera camera)
        {
            if (camera.IsIpCamera == false)
            {
                return base.ConfigurationCameraIsValid(camera);
            }

            if (this._configurationCameraIpControl == null)
            {
                return true;
            }

            return this._configurationCameraIpControl.IsValidData();
        }

        /// <summary>
        /// Builds the editable state from _configurationDevice, so CameraConfiguration must already
        /// be loaded. A serialize-deserialize round trip makes _initialDeviceState a separate copy,
        /// so edits in the UI do not change it and later comparisons see real differences.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            if (camera.IsIpCamera == false)
            {
                return base.ConfigurationCameraGetUi(camera);
            }

            this._configurationDeviceUiControl = null;
            HikvisionStateDevice deviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            deviceState.LoadState(this._configurationDevice);

            var xml = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            this._initialDeviceState = (HikvisionStateDevice) ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), xml);
            this._configurationDeviceUiControl = new Garnofen20DeviceConfigurationUi(deviceState, camera);
            FormCameraConfiguration formConfigCamera = new FormCameraConfiguration(this, camera);
            formConfigCamera.ConfigurationControl = this._configurationDeviceUiControl;
            this._configurationDeviceUiControl.CameraManufacturers = CameraIpGetManufacturerInfoList();
            return formConfigCamera;
        }

        /// <summary>
        /// Reads one analog camera's settings: the enabled array is indexed by slot, and a disabled
        /// channel gets an empty configuration instead of a device read.
        /// </summary>
        protected override void ConfigurationCameraGet(Camera camera)
        {
            this._configurationDevice.DeviceConfig = GetConfigurationForDevice();
            var enableChannels = GetAnalogChannelEnabledArray();
            var cameraConfiguration = new List<ConfigurationCameraInterop>();
            ConfigurationCameraInterop cameraConfigInterop;
            if (enableChannels[camera.Slot] == 1)
            {
                cameraConfigInterop = GetCameraConfig(camera.Slot);
            }
            else
            {
                cameraConfigInterop = new ConfigurationCameraInterop();
            }

            cameraConfiguration.Add(cameraConfigInterop);
            this._configurationDevice.CameraConfiguration = cameraConfiguration;
        }

        /// <summary>
        /// Passes straight to the base class.
        /// </summary>
        public override void LiveVideoShow(Video video)
        {
            base.LiveVideoShow(video);
        }

        /// <summary>
        /// Fills the shared configuration holder section by section; GetCameraConfiguration also
        /// refreshes cameras and encoders from the device.
        /// </summary>
        protected override void ConfigurationDeviceGet()
        {
            this._configurationDevice.DeviceConfig = GetConfigurationForDevice();
            this._configurationDevice.CameraConfiguration = GetCameraConfiguration();
            this._configurationDevice.NetworkConfig = GetNetworkConfig();
            this._configurationDevice.NotificationConfig = GetNotificationConfig_V30();
            this._configurationDevice.SerialConfiguration = GetSerialConfig();
            this._configurationDevice.PosConfiguration = GetConfigurationForPos();
            this._configurationDevice.DeviceDateTime = GetDeviceDateTime();
            this._configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
            UpdateDigitalAlarmIO();
        }

        /// <summary>
        /// Like ConfigurationDeviceGet but without the POS settings, and with digital alarm I/O
        /// refreshed first; the state is then stored on the device both as XML and as the object.
        /// </summary>
        public override void ConfigurationDeviceBulkRetrieve()
        {
            UpdateDigitalAlarmIO();
            this._configurationDevice.DeviceConfig = GetConfigurationForDevice();
            this._configurationDevice.CameraConfiguration = GetCameraConfiguration();
            this._configurationDevice.NetworkConfig = GetNetworkConfig();
            this._configurationDevice.NotificationConfig = GetNotificationConfig_V30();
            this._configurationDevice.SerialConfiguration = GetSerialConfig();
            this._configurationDevice.DeviceDateTime = GetDeviceDateTime();
            this._configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
            var deviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            deviceState.LoadState(this._configurationDevice);
            this.Device.Settings = this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            Device.SettingsObject = deviceState;
            FireConfigurationDeviceBulkRetrieved(this.Device);
        }

        /// <summary>
        /// Writes whatever notification settings are held in the shared configuration holder, so
        /// they must be loaded first.
        /// </summary>
        public override void SetDvrNotifications()
        {
            SetConfigurationForNotifications_V30(this._configurationDevice.NotificationConfig);
        }

        /// <summary>
        /// The first 32 entries line up with local input numbers: a config below _maxInputAlarms
        /// and null above it. IP inputs are then appended only where an entry has IpId &gt; 0, read
        /// at index + 32. With 16 local inputs and IP inputs at entries 0 and 5, the list holds 34
        /// items: 16 configs, 16 nulls, then configs 32 and 37.
        /// </summary>
        protected override List<INET_DVR_ALARMINCFG> GetInputAlarms()
        {
            List<INET_DVR_ALARMINCFG> inputAlarms = new List<INET_DVR_ALARMINCFG>();
            int maxSupportedInputAlarms = 32;

            for (int index = 0; index < maxSupportedInputAlarms; index++)
            {
                if (index < _maxInputAlarms)
                {
                    INET_DVR_ALARMINCFG inputAlarm = GetAlarmInConfig_V30(index);
                    inputAlarms.Add(inputAlarm);
                }
                else
                {
                    inputAlarms.Add(null);
                }
            }

            this._configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
            NET_DVR_IPALARMININFO_V40[] ipAlarmInInfos = this._configurationDevice.DigitalInputConfiguration.IPAlarmInInfo;
            // The IP alarm-in array must hold at least 128 entries.
            for (int index = 0; index < 128; index++)
            {
                if (ipAlarmInInfos[index].IpId > 0)
                {
                    INET_DVR_ALARMINCFG inputAlarm = GetAlarmInConfig_V30(index + 32);
                    inputAlarms.Add(inputAlarm);
                }
            }

            return inputAlarms;
        }

        /// <summary>
        /// Same layout as GetInputAlarms over 64 IP outputs, except an output whose IP camera is
        /// offline adds a null placeholder instead of being skipped, so each used output keeps a
        /// place in the list.
        /// </summary>
        protected override List<INET_DVR_ALARMOUTCFG> GetOutputAlarms()
        {
            List<INET_DVR_ALARMOUTCFG> outputAlarms = new List<INET_DVR_ALARMOUTCFG>();
            int maxSupportedOutputAlarms = 32;
            for (int index = 0; index < maxSupportedOutputAlarms; index++)
            {
                if (index < _maxOutputAlarms)
                {
                    INET_DVR_ALARMOUTCFG outputAlarm = GetAlarmOutConfig_V30(index);
                    outputAlarms.Add(outputAlarm);
                }
                else
                {
                    outputAlarms.Add(null);
                }
            }

            this._configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();
            NET_DVR_IPALARMOUTINFO_V40[] ipAlarmOutInfos = this._configurationDevice.DigitalOutputConfiguration.IPAlarmOutInfo;
            for (int index = 0; index < 64; index++)
            {
                if (ipAlarmOutInfos[index].IpId > 0)
                {
                    if (IsIPCameraOnlineForAlarmOut(ipAlarmOutInfos[index].IpId))
                    {
                        INET_DVR_ALARMOUTCFG outputAlarm = GetAlarmOutConfig_V30(index + 32);
                        outputAlarms.Add(outputAlarm);
                    }
                    else
                    {
                        outputAlarms.Add(null);
                    }
                }
            }

            return outputAlarms;
        }

        /// <summary>
        /// A failed restore throws before the reboot, so the device is rebooted only after a
        /// successful restore.
        /// </summary>
        protected override void RestoreConfiguration()
        {
            if (!HikvisionInterop.NET_DVR_RestoreConfig(_userId))
            {
                throw new Exception("SDK call failed NET_DVR_RestoreConfig: " + GetErrorMessage());
            }

            RebootDevice();
        }

        /// <summary>
        /// Numbers from 32 up are searched without checking the enabled array; lower numbers only
        /// when their enabled byte is nonzero.
        /// </summary>
        protected override void SearchImplementation(bool isDiskAnalysis, System.ComponentModel.BackgroundWorker worker)
        {
            byte[] cameraEnabled = GetAnalogChannelEnabledArray();

            for (int cameraIndex = 0; cameraIndex < _searchRequest.CameraNumbers.Count; cameraIndex++)
            {
                if ((_searchRequest.CameraNumbers[cameraIndex] >= 32) || (cameraEnabled[_searchRequest.CameraNumbers[cameraIndex]] != 0))
                {
                    // "All" runs a single search; otherwise each selected type runs its own search
                    // with the result type set first.
                    if (_searchRequest.ContainsEvent(SearchRequestType.All))
                    {
                        this._searchResulType = SearchResultType.NormalVideo;
                        this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.All, worker);
                    }
                    else
                    {
                        if (_searchRequest.ContainsEvent(SearchRequestType.Alarms))
                        {
                            this._searchResulType = SearchResultType.Alarms;
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.Alarms, worker);
                        }

                        if (_searchRequest.ContainsEvent(SearchRequestType.Motion))
                        {
                            this._searchResulType = SearchResultType.Motion;
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.Motion, worker);
                        }

                        if (_searchRequest.ContainsEvent(SearchRequestType.Protected))
                        {
                            this._searchResulType = SearchResultType.Protected;
                            // The protected search sends the "All" request type and differs only
                            // in its result type.
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.All, worker);
                        }

                        // "Other" runs five searches in turn, each preceded by the description
                        // text its results carry.
                        if (_searchRequest.ContainsEvent(SearchRequestType.Other))
                        {
                            this._searchResulType = SearchResultType.Other;

                            this._searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchSchedule);
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.Regular, worker);

                            this._searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchAlarmOrMotion);
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.AlarmOrMotion, worker);

                            this._searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchAlarmAndMotion);
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.AlarmAndMotion, worker);

                            this._searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchCommandTrigger);
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.CommandTrigger, worker);

                            this._searchResultDescription = CoordinatorText.GetText(TextId.HikvisionCommonSearchManuallyRecord);
                            this.SearchCamera(isDiskAnalysis, _searchRequest.CameraNumbers[cameraIndex], (UInt32) SearchRequestType.ManuallyRecord, worker);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks the device disconnected first. Without both state snapshots it reboots plainly;
        /// with them it reboots only when the current address is non-empty and equal to the initial
        /// one, so a changed address, for example from one address to another, skips the reboot
        /// here.
        /// </summary>
        public override void RebootDevice()
        {
            this.Device.IsConnected = false;
            if (_currentDeviceState == null || _initialDeviceState == null)
            {
                base.RebootDevice();
                return;
            }

            if (!string.IsNullOrEmpty(_currentDeviceState.Network.IpAddress) && _currentDeviceState.Network.IpAddress.Equals(_initialDeviceState.Network.IpAddress))
            {
                base.RebootDevice();
            }
        }

        /// <summary>
        /// Returns false when no configuration UI exists. Otherwise saves the UI into
        /// _currentDeviceState and returns true on the first change found: camera enable states,
        /// any audio flag per camera and compression, the control port when set, an input sensor
        /// type where both sides exist, or the work mode.
        /// </summary>
        public override bool ConfigurationDeviceShouldReboot()
        {
            if (this._configurationDeviceUiControl == null)
            {
                return false;
            }

            this._configurationDeviceUiControl.Save();
            this._currentDeviceState = this._configurationDeviceUiControl.DeviceState;

            if (this._currentDeviceState.HasCamerasEnableStateChanged())
            {
                return true;
            }

            for (int index = 0; index < this._currentDeviceState.Cameras.Count; index++)
            {
                // Camera and compression indexes are read in parallel from the current and initial
                // states.
                for (int indexCamera = 0; indexCamera < this._currentDeviceState.Cameras[index].Compressions.Count; indexCamera++)
                {
                    if (this._currentDeviceState.Cameras[index].Compressions[indexCamera].IsAudioOn != this._initialDeviceState.Cameras[index].Compressions[indexCamera].IsAudioOn)
                    {
                        return true;
                    }
                }
            }

            if (this._currentDeviceState.Network.ControlPort.HasValue)
            {
                if (!this._currentDeviceState.Network.ControlPort.Equals(this._initialDeviceState.Network.ControlPort))
                {
                    return true;
                }
            }

            for (int index = 0; index < this._currentDeviceState.AlarmState.InputAlarms.Count; index++)
            {
                if ((this._currentDeviceState.AlarmState.InputAlarms[index] != null) && (this._initialDeviceState.AlarmState.InputAlarms[index] != null))
                {
                    if (this._currentDeviceState.AlarmState.InputAlarms[index].SensorType != this._initialDeviceState.AlarmState.InputAlarms[index].SensorType)
                    {
                        return true;
                    }
                }
            }

            if (this._currentDeviceState.SystemState.WorkMode != this._initialDeviceState.SystemState.WorkMode)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates one capabilities object and shares it between the driver and the device, so
        /// later edits through either reference are seen by both.
        /// </summary>
        private void SetSupportedFeatures()
        {
            this._deviceCapabilities = new DeviceCapabilities();
            this._device.Capabilities = this._deviceCapabilities;
            this._deviceCapabilities.MaxCommandControlConnections = 128;
            this._deviceCapabilities.MaxPlaybackConnectionsPerDevice = 48;
            this._deviceCapabilities.MaxLiveConnectionsPerDevice = 48;
            this._deviceCapabilities.MaxVideoConnectionsPerCamera = 6;
            this._deviceCapabilities.MaxVideoConnectionsPerDevice = 48;
            // Starting values only; ConnectSync replaces both from the device's channel count and
            // start channel.
            this._deviceCapabilities.MaxNumberOfIpCameras = 24;
            this._deviceCapabilities.IpCamerasStartingIndex = 33;
            this._deviceCapabilities.SupportsSpecifyingIpCameraIndex = true;
            this._deviceCapabilities.DefaultPort = 8000;
            this._deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp, VideoStreamingProtocol.Multicast };
            this._deviceCapabilities.MaxUserNameLength = 20;
            this._deviceCapabilities.MaxPasswordLength = 20;
            // With these default indexes, fast forward starts at 2x and normal play at 1x.
            this._deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 1f, 2f, 4f, 8f, 16f };
            this._deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 1;
            this._deviceCapabilities.PlaybackFastForwardSpeedsFromFile = new float[] { 1f, 2f, 4f, 8f, 16f };
            this._deviceCapabilities.PlaybackFastForwardSpeedsFromFileDefaultIndex = 1;
            this._deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1f, 1f / 2f, 1f / 4f, 1f / 8f, 1f / 16f };
            this._deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            this._deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024 };
            this._deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;
            this._deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024 };
            this._deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;
            this._deviceCapabilities.Live = true;
            this._deviceCapabilities.LivePause = true;
            this._deviceCapabilities.LiveStop = true;
            this._deviceCapabilities.PlaybackPause = true;
            this._deviceCapabilities.PlaybackStop = true;
            this._deviceCapabilities.PlaybackFramePrevious = false;
            this._deviceCapabilities.PlaybackFrameNext = true;
            this._deviceCapabilities.PlaybackSeek = true;
            this._deviceCapabilities.LiveLocalRecording = true;
            this._deviceCapabilities.PosMode = PosMode.Disabled;
            this._deviceCapabilities.PtzPresets = 127;
            this._deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
            // Index 5 selects speed 6 of the seven speeds.
            this._deviceCapabilities.PtzSpeedsDefaultIndex = 5;
            this._deviceCapabilities.PtzDigitalLiveSupported = true;
            this._deviceCapabilities.PtzDigitalFileSupported = true;
            this._deviceCapabilities.PtzDigitalPlaybackSupported = true;
            this._deviceCapabilities.PtzFocus = true;
            this._deviceCapabilities.PtzIris = true;
            this._deviceCapabilities.PtzPresetsGet = true;
            this._deviceCapabilities.PtzPresetsSet = true;
            this._deviceCapabilities.PtzPan = true;
            this._deviceCapabilities.PtzTilt = true;
            this._deviceCapabilities.PtzZoom = true;
            this._deviceCapabilities.PtzTours = 1;
            this._deviceCapabilities.PtzToursPlaying = true;
            this._deviceCapabilities.PtzToursRecording = true;
            this._deviceCapabilities.AudioInputs = 16;
            this._deviceCapabilities.AudioOutputs = 2;
            this._deviceCapabilities.DigitalOutputs = 4;
            this._deviceCapabilities.ConfigurationGet = true;
            this._deviceCapabilities.ConfigurationSet = true;
            this._deviceCapabilities.ConfigurationFileDownload = true;
            this._deviceCapabilities.ConfigurationFileUpload = true;
            this._deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };
            this._deviceCapabilities.Diagnostics = true;
            this._deviceCapabilities.DiskAnalysis = true;
            this._deviceCapabilities.CameraAnalysis = true;
            this._deviceCapabilities.FirmwareUpgrade = true;
            this._deviceCapabilities.ExportProgress = false; // no support for progress
            this._deviceCapabilities.ExportVideoFromDevice = true;
            this._deviceCapabilities.ExportSnapshot = true;
            this._deviceCapabilities.ExportSnapshotsFromFile = true;
            this._deviceCapabilities.ExportSnapshotsFromDevice = true;
            this._deviceCapabilities.ExportVideoProgressUpdates = false; // no export video progress available from sdk
            this._deviceCapabilities.ExportedVideoFileExtensions = new string[] { "mp4", "TVR60.video" }; // hikvision native format
            this._deviceCapabilities.SearchForAlarms = true;
            this._deviceCapabilities.SearchForOther = true;
            this._deviceCapabilities.SearchForMotion = true;
            this._deviceCapabilities.SearchForText = false;
            this._deviceCapabilities.LiveStreams = 2;
            this._deviceCapabilities.PlaybackStreams = 1;
            this._deviceCapabilities.Reboot = true;
            this._deviceCapabilities.VideoProtect = true;
            this._deviceCapabilities.IsDvr = true;
            this._deviceCapabilities.IsNvr = true;
            this._deviceCapabilities.SupportsEncoder = true;
            this._deviceCapabilities.ConfigurationFactoryDefaults = true;
            this._deviceCapabilities.SupportsMultiStream = true;

            // Display names of the IP camera models offered for this recorder.
            this._deviceCapabilities.SupportedIpCameras = new string[]
            {
                "CamPlus2 IP GEC-IP2VD-DN",
                "CamPlus2 IP GEC-IP2D",
                "CamPlus2 IP GEC-IP2B",
                "UltraView IP UVC-IP-EVRDN-HR",
                "UltraView IP UVD-IP-EVRDNR",
                "UltraView IP UVC-IP-EVRDN-HR-P",
                "UltraView IP UVD-IP-EVRDNR-P",
                "UltraView IP UVC-IP-XP3DN-HR",
                "UltraView IP UVD-IP-XP3DNR",
                "UltraView IP UVC-IP-XP3DN-HR-P",
                "UltraView IP UVD-IP-XP3DNR-P",
                "UltraView Encoder UVE-101/DC105 (NTSC)",
                "UltraView Encoder UVE-101/DC105 (PAL)",
                "GalteBex MPX TVC-M1120-1-N",
                "GalteBex MPX TVD-M1120V-3-N",
                "GalteBex MPX TVC-M2110-1-N",
                "GalteBex MPX TVD-M2110V-3-N",
                "GalteBex MPX TVD-M2110-2-N",
                "GalteBex IP Cam Open Std TVC-N2 Series",
                "GalteBex IP Cam Open Std TVC-M12 Series",
                "GalteBex IP Cam Open Std TVC-M22 Series",
                "GalteBex IP Cam Open Std TVC-M32 Series",
                "GalteBex IP Cam Open Std TVC-M52 Series",
                "GalteBex IP Dome Open Std TVD-N2 Series",
                "GalteBex IP Dome Open Std TVD-M12 Series",
                "GalteBex IP Dome Open Std TVD-M22 Series",
                "GalteBex IP Dome Open Std TVD-M32 Series",
                "GalteBex IP Dome Open Std TVD-M52 Series",
                "Galtebex Encoder Series",
                "Galtebex IP Dome Open Std and Bullet IR TVB Series",
                "Galtebex IP Dome Open Std and Bullet IR TVD Series",
                "Galtebex IP Dome Open Std and Bullet IR TVW Series",
                "Panasonic NW484S",
                "Panasonic NF284",
                "Panasonic NP-244"
            };
        }

        /// <summary>
        /// Reads the device's protocol list into an unmanaged buffer and returns a managed copy;
        /// the buffer is freed in finally, and a failed call throws with the SDK error text.
        /// </summary>
        protected NET_DVR_IPC_PROTO_LIST GetProtocolList()
        {
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(NET_DVR_IPC_PROTO_LIST));
            IntPtr ptr = IntPtr.Zero;
            try
            {
                ptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
                if (!HikvisionInterop.NET_DVR_GetIPCProtoList(_userId, ptr))
                {
                    throw new Exception("SDK call NET_DVR_GetIPCProtoList failed: " + GetErrorMessage());
                }

                return (NET_DVR_IPC_PROTO_LIST) System.Runtime.InteropServices.Marshal.PtrToStructure(ptr, typeof(NET_DVR_IPC_PROTO_LIST));
            }
            finally
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Names that start with the CamPlus2 prefix are collapsed to one protocol name before the
        /// base lookup; a negative result throws an exception naming the original input.
        /// </summary>
        protected override int FindProtocolTypeByName(string protocolName)
        {
            string pName = protocolName;
            if (protocolName.StartsWith("CamPlus2"))
            {
                pName = "CamPlus2 IP";
            }

            int type = base.FindProtocolTypeByName(pName);
            if (type >= 0)
            {
                return type;
            }

            throw new Exception(string.Format("The protocol '{0}' isn't valid", protocolName));
        }

        /// <summary>
        /// True only when the manufacturer equals the display text of the Ge enum value and the
        /// model starts with "UltraView".
        /// </summary>
        protected virtual bool IsDiscovery105BasedCamera(Camera camera)
        {
            if (camera.Manufacturer != EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge))
            {
                return false;
            }

            return camera.Model.StartsWith("UltraView");
        }

        /// <summary>
        /// Matches the manufacturer title case-insensitively, or else the exact name of the native
        /// protocol from the protocol list.
        /// </summary>
        protected virtual bool IsGaltebexCamera(Camera camera)
        {
            if (camera.Manufacturer.ToUpperInvariant() == ManufacturerTitleUpperCase)
            {
                return true;
            }

            return camera.Manufacturer.Equals(FindProtocolByType((byte) HikvisionProtocolType.PROTOCOL_HIK));
        }

        /// <summary>
        /// Walks only the device's own cameras; encoder cameras are not updated here.
        /// </summary>
        public override void UpdateIpCamerasCapabilities(Device device)
        {
            foreach (var camera in device.Cameras)
            {
                if (camera.IsIpCamera)
                {
                    UpdateIpCameraCapabilities(camera);
                }
            }
        }

        /// <summary>
        /// Looks up model info for the camera's manufacturer, model and codec; missing info or
        /// capabilities leaves the camera unchanged. Stream count, PTZ, MJPEG, motion and megapixel
        /// flags come from the info; H.264, MPEG-4, NTSC and PAL are set true for every camera that
        /// has info.
        /// </summary>
        protected void UpdateIpCameraCapabilities(Camera camera)
        {
            EquipmentManufacturer manufacturer = EquipmentManufacturerConverter.GetEquipmentManufacturer(camera.Manufacturer);
            CameraModelInfo cameraModelInfo;
            if (manufacturer == EquipmentManufacturer.Aritech)
            {
                // Aritech model information obtained at login.  Written in a <b> tag on the camera web interface
                // ex. <title>License Plate Recognition</title></head><body bgcolor="#000000" text=" #ffffff" link="#ffffff" vlink= "#ffffff" alink=" #ff0000"><b> TVB-N2011V-2 </b></body></html>
                cameraModelInfo = this.GetCameraModelInfo(manufacturer, "", camera.Codec);
            }
            else
            {
                cameraModelInfo = this.GetCameraModelInfo(manufacturer, camera.Model, camera.Codec);
            }

            if (cameraModelInfo == null)
                return;

            if (cameraModelInfo.Capabilities == null)
                return;

            camera.Capabilities.LiveStreams = cameraModelInfo.Capabilities.DualStream ? 2 : 1;
            camera.Capabilities.SupportsPtz = cameraModelInfo.Capabilities.SupportPtz;
            camera.Capabilities.VideoFormatMotionJpeg = cameraModelInfo.Capabilities.MotionJPeg;
            camera.Capabilities.SupportsMotionDetectionEvent = cameraModelInfo.Capabilities.ActivityDetection;
            camera.Capabilities.VideoResolutionMegaPixel = cameraModelInfo.Capabilities.IsMegaPixel;
            camera.Capabilities.VideoFormatH264 = true;
            camera.Capabilities.VideoFormatMpeg4Part2 = true;
            camera.Capabilities.VideoResolutionNtsc = true;
            camera.Capabilities.VideoResolutionPal = true;
        }

        /// <summary>
        /// Defaults to offline, then reads a fresh table and takes the Enable byte of the first
        /// channel whose address and slot both match; a camera with no such channel stays offline.
        /// </summary>
        protected virtual void SetCameraOnline(Camera camera)
        {
            this._configurationDevice.IpParamCfgs.Clear();

            NET_DVR_IPDEVINFO_V31[] ipDevInfoV31;
            NET_DVR_IPCHANINFO[] ipChanInfo;
            CamerasAndEncodersGet(out ipDevInfoV31, out ipChanInfo);

            camera.IsOnline = false;

            for (int index = 0; index < ipChanInfo.Length; ++index)
            {
                var chanInfo = ipChanInfo[index];
                if (chanInfo.IpId == 0)
                {
                    continue;
                }

                NET_DVR_IPDEVINFO_V31 devInfo = ipDevInfoV31[chanInfo.IpId - 1];
                int indexIpChannelInfo = index + DigitalChannelIndexBase;
                if (devInfo.IpAddress.IpAddress == camera.Address && camera.Slot == indexIpChannelInfo)
                {
                    camera.IsOnline = Convert.ToBoolean(chanInfo.Enable);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first camera in _cameraData with the given slot, or null when none has it.
        /// </summary>
        protected Camera FindCamera(int cameraNumber)
        {
            var cameras = new List<Camera>(this._cameraData.Keys);
            return cameras.Find(delegate(Camera c) { return c.Slot == cameraNumber; });
        }

        /// <summary>
        /// Maps the camera Number to a device channel and reads record, picture and compression
        /// settings with separate SDK calls; PTZ settings are read only for cameras using the
        /// native protocol.
        /// </summary>
        protected ConfigurationCameraInterop GetIpCameraConfig(Camera camera)
        {
            int cameraNumber = DeviceChannelIndex(camera.Number);
            ConfigurationCameraInterop cameraInterop = new ConfigurationCameraInterop(this._configurationDevice, camera.Number);
            cameraInterop.IsIPCamera = true;
            cameraInterop.IsEncoderCamera = camera.IsEncoderCamera;
            cameraInterop.ManufacturerType = FindCameraProtocolType(camera);
            cameraInterop.DvrRecord = GetConfigurationForRecord_V30(cameraNumber);
            cameraInterop.PictureConfig = GetConfigurationForPicture_V30(cameraNumber);
            cameraInterop.Enabled = camera.IsOnline;
            if (cameraInterop.ManufacturerType == (int) HikvisionProtocolType.PROTOCOL_HIK)
            {
                cameraInterop.PtzConfiguration = GetConfigurationForPtz_V30(cameraNumber);
            }

            cameraInterop.CompressionAbility = GetCameraAbilities_V30(cameraNumber, CapabilityCommand.COMPRESSIONCFG_ABILITY_V30);
            cameraInterop.CompressionConfig = GetConfigurationForCompression_V30(cameraNumber);

            return cameraInterop;
        }

        /// <summary>
        /// Loads input alarm settings when none are held. For each alarm whose status is 1, it
        /// lists the channel indexes with record enabled; an active alarm 0 recording channels 1
        /// and 3 gives "1,3".
        /// </summary>
        protected override string GetCamerasInAlarm(int[] AlarmInStatic)
        {
            var cameraNumbers = new StringBuilder();
            if (this._configurationDevice.InputAlarms.Count == 0)
            {
                this._configurationDevice.InputAlarms = GetInputAlarms();
            }

            for (int index = 0; index < this._configurationDevice.InputAlarms.Count; index++)
            {
                if (AlarmInStatic[index] == 1)
                {
                    var alarm = this._configurationDevice.InputAlarms[index];
                    for (int alarmIndex = 0; alarmIndex < alarm.RecordChannel.Length; alarmIndex++)
                    {
                        if (alarm.RecordChannel[alarmIndex] == 1)
                        {
                            cameraNumbers.AppendFormat("{0},", alarmIndex);
                        }
                    }
                }
            }

            return cameraNumbers.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Skips IP cameras in bulk writes and disabled cameras, returning true for both. Otherwise
        /// writes picture settings, then PTZ and text overlay for analog or PTZ for native-protocol
        /// IP cameras, then record and compression.
        /// </summary>
        protected override bool SetCameraConfig(ConfigurationCameraInterop cameraConfig, bool isBulk)
        {
            if (isBulk && cameraConfig.IsIPCamera)
            {
                return true; // bulk does not support setting individual ip cameras
            }

            bool cameraEnable = false;
            int ptrChannel = this.DeviceChannelIndex(cameraConfig.ChannelNumber);
            INET_DVR_PICCFG inetDevicePicInfo = cameraConfig.PictureConfig;
            if (!cameraConfig.Enabled)
            {
                return true; // camera isn't configured
            }

            if (inetDevicePicInfo != null)
            {
                SetConfigurationForPicture(inetDevicePicInfo, ptrChannel, COMM.NET_DVR_SET_PICCFG_V30);
            }

            if (cameraConfig.IsIPCamera)
            {
                if (cameraConfig.ManufacturerType == (int) HikvisionProtocolType.PROTOCOL_HIK)
                {
                    // For native-protocol IP cameras, the event recording stream type is first set
                    // to match the normal recording stream type.
                    cameraConfig.CompressionConfig.GetEventRecordingParam().SetStreamType(cameraConfig.CompressionConfig.GetRecordParam().GetStreamType());
                    var ptzConfig = cameraConfig.PtzConfiguration;
                    SetConfigurationForPtz_V30(ptzConfig, ptrChannel);
                }
            }
            else
            {
                var ptzConfig = cameraConfig.PtzConfiguration;
                SetConfigurationForPtz_V30(ptzConfig, ptrChannel);

                var textOverlayConfig = cameraConfig.TextOverlayConfig;
                SetTextOverlay_V30(textOverlayConfig, ptrChannel);
            }

            INET_DVR_RECORD recordConfig = cameraConfig.DvrRecord;
            SetConfigurationForRecord_V30(recordConfig, ptrChannel);

            var videoParms = cameraConfig.CompressionConfig;
            if (videoParms != null)
            {
                cameraEnable = SetConfigurationForCompression_V30(videoParms, ptrChannel);
            }

            // return now to avoid additional messages
            if ((!cameraEnable) && (ptrChannel >= 32))
            {
                return cameraEnable;
            }

            return true;
        }

        /// <summary>
        /// One entry per analog channel, so the list index is the channel index; disabled channels
        /// get an empty entry marked not enabled.
        /// </summary>
        protected List<ConfigurationCameraInterop> GetAnalogCameraConfiguration()
        {
            List<ConfigurationCameraInterop> cameraConfiguration = new List<ConfigurationCameraInterop>();
            int numberOfChannels = this._configurationDevice.NumberOfChannels;
            byte[] enableChannels = GetAnalogChannelEnabledArray();
            for (int index = 0; index < numberOfChannels; index++)
            {
                ConfigurationCameraInterop cameraConfigInterop;
                if (enableChannels[index] == 1)
                {
                    cameraConfigInterop = GetCameraConfig(index);
                }
                else
                {
                    cameraConfigInterop = new ConfigurationCameraInterop();
                }

                cameraConfigInterop.Enabled = enableChannels[index] == 1;
                cameraConfiguration.Add(cameraConfigInterop);
            }

            return cameraConfiguration;
        }

        /// <summary>
        /// Analog channels 0-31 are listed when they carry a bitrate but report no signal. Used IP
        /// channels are read from IpParamCfgs[0], so a table read must have happened first, and
        /// their state is taken at DigitalChannelIndexBase + index; with a base of 33, channel 2
        /// reports as 35.
        /// </summary>
        protected override string GetCamerasInVideoLoss(DiagnosticsChannelState_V30[] workChannelStates)
        {
            var analogCamerasInVideoLoss = new StringBuilder();
            for (int index = 0; index < 32; ++index)
            {
                DiagnosticsChannelState_V30 diagnosticInfo = workChannelStates[index];
                if ((diagnosticInfo.BitRate != 0) && (diagnosticInfo.SignalStatus == (UInt32) SignalStatus.SignalNotConnected))
                {
                    analogCamerasInVideoLoss.AppendFormat("{0},", index);
                }
            }

            NET_DVR_IPPARACFG_V31 ipDeviceInfoV31 = (NET_DVR_IPPARACFG_V31) this._configurationDevice.IpParamCfgs[0];
            for (int index = 0; index < 32; index++)
            {
                if (ipDeviceInfoV31.IPChanInfo[index].IpId > 0)
                {
                    int cameraNumber = DigitalChannelIndexBase + index;
                    DiagnosticsChannelState_V30 diagnosticInfo = workChannelStates[cameraNumber];
                    if (diagnosticInfo.SignalStatus == (UInt32) SignalStatus.SignalNotConnected)
                    {
                        analogCamerasInVideoLoss.AppendFormat("{0},", cameraNumber);
                    }
                }
            }

            return analogCamerasInVideoLoss.ToString().TrimEnd(',');
        }

        /// <summary>
        /// Maps the protocol name, case-insensitively, to a manufacturer display name; an empty
        /// name gives an empty string and any unlisted name throws, unlike GetModelFromProtocol,
        /// which returns empty.
        /// </summary>
        protected virtual string GetManufacturerFromProtocol(byte protocolType)
        {
            string protocolName = FindProtocolByType(protocolType);
            if (string.IsNullOrEmpty(protocolName))
            {
                return string.Empty;
            }

            switch (protocolName.ToUpperInvariant())
            {
                case "CAMPLUS2 IP":
                case "CAMPLUS2":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);
                case "GALTEBEX":
                case "GALTEBEX H.264":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Aritech);
                case "ULTRAVIEW":
                case "ULTRAVIEW ENC10":
                case "ULTRAVIEW IP":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Ge);
                case "PANASONIC":
                    return EquipmentManufacturerConverter.GetDisplayText(EquipmentManufacturer.Panasonic);
                default:
                    throw new HalException(string.Format("The manufacturer {0} isn't supported", protocolName));
            }
        }

        /// <summary>
        /// Same name groups as GetManufacturerFromProtocol, but returns a model family prefix, and
        /// an empty string for unlisted names.
        /// </summary>
        protected virtual string GetModelFromProtocol(byte protocolType)
        {
            string protocolName = FindProtocolByType(protocolType);
            if (string.IsNullOrEmpty(protocolName))
            {
                return string.Empty;
            }

            switch (protocolName.ToUpperInvariant())
            {
                case "CAMPLUS2 IP":
                case "CAMPLUS2":
                    return "CamPlus2";
                case "GALTEBEX":
                case "GALTEBEX H.264":
                    return "GalteBex";
                case "ULTRAVIEW":
                case "ULTRAVIEW ENC10":
                case "ULTRAVIEW IP":
                    return "UltraView";
                case "PANASONIC":
                    return "Panasonic";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Selects the protocol by manufacturer. The "GE" case returns only for models starting
        /// with the CamPlus2 prefix and otherwise falls through to the model prefix checks below;
        /// unlisted manufacturers throw at once.
        /// </summary>
        protected virtual int FindCameraProtocolType(Camera camera)
        {
            switch (camera.Manufacturer.ToUpperInvariant())
            {
                case "PANASONIC":
                    return FindProtocolTypeByName(camera.Manufacturer);
                case "GE":
                    if (camera.Model.StartsWith("CamPlus2"))
                    {
                        return FindProtocolTypeByName("CamPlus2 IP");
                    }

                    break;
                case ManufacturerTitleUpperCase:
                    return FindProtocolTypeByName("GalteBex");
                default:
                    throw new HalException(string.Format("The camera manufacturer '{0}' isn't supported", camera.Manufacturer));
            }

            if (camera.Model.StartsWith("UltraView"))
            {
                return FindProtocolTypeByName("UltraView");
            }

            if (camera.Model.StartsWith("GalteBex"))
            {
                return FindProtocolTypeByName("GalteBex");
            }

            // Reached only from the "GE" case when the model has none of the handled prefixes.
            throw new HalException(string.Format("The camera model '{0}' isn't supported", camera.Model));
        }

        /// <summary>
        /// The add form is filled with the same manufacturer list used for IP cameras.
        /// </summary>
        public override FormEncoderAdd EncoderAddGetUiForm(Device device)
        {
            return new FormEncoderAdd(device)
            {
                EncoderManufacturers = CameraIpGetManufacturerInfoList()
            };
        }

        /// <summary>
        /// The limit is checked only when cameras are requested. The encoder is registered first;
        /// with no inputs selected it stays without cameras and nothing is written to the device.
        /// </summary>
        public override void EncoderAdd(Encoder encoder, List<int> encoderCameraNumbers)
        {
            if (encoderCameraNumbers.Count > 0)
            {
                CheckMaxCameraLimit(encoderCameraNumbers.Count);
            }

            encoder.ParentDevice = this.Device;
            encoder.Type = DeviceType.EncoderHikvision;
            SetSupportedEncoderFeatures(encoder);
            this.Device.Encoders.Add(encoder);

            if (encoderCameraNumbers.Count == 0)
            {
                // the encoder is added without cameras.  This can be an older version of the encoder with different networking
                return;
            }

            List<Camera> existingCameras = new List<Camera>(this._cameraData.Keys);
            foreach (var encoderCameraNumber in encoderCameraNumbers)
            {
                var camera = new Camera();
                encoder.Cameras.Add(camera);
                var cameraSettings = new CameraSettings();
                cameraSettings.EncoderCameraNumber = encoderCameraNumber;
                camera.Settings = cameraSettings.ToXml();
                camera.Device = encoder;
                // Titles use one-based input numbers: inputs [0, 2] on encoder "E1" give "E1 - 1"
                // and "E1 - 3".
                camera.Title = string.Format("{0} - {1}", encoder.Title, encoderCameraNumber + 1);
                camera.Address = encoder.Address;
                camera.Port = encoder.Port;
                camera.UserName = encoder.UserName;
                camera.Password = encoder.Password;
                camera.IsIpCamera = true;
                camera.IsOnline = true;
                camera.IsVisible = true;

                camera.Capabilities.SupportsConfiguration = true;
                // Each new camera is added to existingCameras, so the next one gets a different
                // free slot.
                camera.Slot = CameraIpGetNextAvailableSlot(existingCameras);
                SetEncoderCameraManufacturer(camera);
                var cameraData = new CameraData(this);
                cameraData.EncoderCameraNumber = encoderCameraNumber;
                CameraDataAdd(camera, cameraData);
                existingCameras.Add(camera);
            }

            CamerasIpSet();
            FireConfigurationDeviceChanged(encoder.ParentDevice);
        }

        /// <summary>
        /// Encoder capabilities differ from the recorder's: no playback connections, 24 live
        /// connections, TCP and UDP only, and one audio input and output.
        /// </summary>
        private void SetSupportedEncoderFeatures(Encoder encoder)
        {
            DeviceCapabilities supportedFeatures = new DeviceCapabilities();
            encoder.Capabilities = supportedFeatures;
            supportedFeatures.MaxCommandControlConnections = 128;
            supportedFeatures.MaxPlaybackConnectionsPerDevice = 0;
            supportedFeatures.MaxLiveConnectionsPerDevice = 24;
            supportedFeatures.MaxVideoConnectionsPerCamera = 6;
            supportedFeatures.MaxVideoConnectionsPerDevice = 24;
            supportedFeatures.DefaultPort = 8000;
            supportedFeatures.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Tcp, VideoStreamingProtocol.Udp };
            supportedFeatures.MaxUserNameLength = 20;
            supportedFeatures.MaxPasswordLength = 20;
            supportedFeatures.LiveBandwidthsKbps = new int[] { 1024 };
            supportedFeatures.LiveBandwidthsKbpsDefaultIndex = 0;
            supportedFeatures.Live = true;
            supportedFeatures.LivePause = true;
            supportedFeatures.LiveStop = true;
            supportedFeatures.PosMode = PosMode.Disabled;
            supportedFeatures.LiveLocalRecording = true;

            supportedFeatures.PtzPresets = 127;
            supportedFeatures.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7 };
            supportedFeatures.PtzSpeedsDefaultIndex = 5;
            supportedFeatures.PtzDigitalFileSupported = true;
            supportedFeatures.PtzDigitalLiveSupported = true;
            supportedFeatures.PtzDigitalPlaybackSupported = true;
            supportedFeatures.PtzDigitalLiveSupported = true;
            supportedFeatures.PtzFocus = true;
            supportedFeatures.PtzIris = true;
            supportedFeatures.PtzPresetsGet = true;
            supportedFeatures.PtzPresetsSet = true;
            supportedFeatures.PtzPan = true;
            supportedFeatures.PtzTilt = true;
            supportedFeatures.PtzZoom = true;
            supportedFeatures.PtzTours = 1;
            supportedFeatures.PtzToursPlaying = true;
            supportedFeatures.PtzToursRecording = true;

            supportedFeatures.AudioInputs = 1;
            supportedFeatures.AudioOutputs = 1;

            supportedFeatures.ConfigurationGet = true;
            supportedFeatures.ConfigurationSet = true;
            supportedFeatures.ConfigurationFileDownload = true;
            supportedFeatures.ConfigurationFileUpload = true;
            supportedFeatures.ConfigurationFileExtension = new string[] { "cfg" };
            supportedFeatures.Diagnostics = true;
            supportedFeatures.FirmwareUpgrade = true;
            supportedFeatures.FirmwareFileExtension = new string[] { "dav" };
            supportedFeatures.ExportSnapshot = true;
            supportedFeatures.ExportSnapshotsFromDevice = true;

            supportedFeatures.LiveStreams = 2;
            supportedFeatures.Reboot = true;
            supportedFeatures.IsDvr = false;
            supportedFeatures.IsEncoder = true;
        }

        /// <summary>
        /// Casts the form directly, so a form of another type throws InvalidCastException.
        /// </summary>
        public override void EncoderAdd(Form encoderAddForm)
        {
            FormEncoderAdd hikEncAddForm = (FormEncoderAdd) encoderAddForm;
            var encoder = hikEncAddForm.Encoder;
            var encoderCameraNumbers = hikEncAddForm.SelectedEncoderChannelNumbers;
            EncoderAdd(encoder, encoderCameraNumbers);
        }

        /// <summary>
        /// Removes the encoder and its cameras' data, then rewrites the table; no change events are
        /// fired here.
        /// </summary>
        public override void EncoderDelete(Encoder encoder)
        {
            this.Device.Encoders.Remove(encoder);
            for (int index = 0; index < encoder.Cameras.Count; index++)
            {
                var camera = encoder.Cameras[index];
                this._cameraData.Remove(camera);
            }

            CamerasIpSet();
        }

        /// <summary>
        /// Fires the retrieved event at once without reading anything from the encoder.
        /// </summary>
        public override void ConfigurationEncoderRetrieve(Encoder encoder)
        {
            FireConfigurationEncoderRetrieved(encoder);
        }

        /// <summary>
        /// Rebuilds the encoder's list of used inputs from its cameras' data, reusing the existing
        /// list when there is one; cameras without data are left out. The same list instance
        /// becomes the form's selection.
        /// </summary>
        public override Form ConfigurationEncoderGetUi(Encoder encoder)
        {
            FormEncoderConfiguration formEncoderConfiguration = new FormEncoderConfiguration();
            formEncoderConfiguration.Encoder = encoder;
            formEncoderConfiguration.EncoderManufacturers = CameraIpGetManufacturerInfoList();

            if (encoder.CameraNumbersUsed == null)
            {
                encoder.CameraNumbersUsed = new List<int>();
            }
            else
            {
                encoder.CameraNumbersUsed.Clear();
            }

            foreach (var camera in encoder.Cameras)
            {
                var cameraData = GetCameraData(camera);
                if (cameraData == null)
                {
                    continue;
                }

                encoder.CameraNumbersUsed.Add(cameraData.EncoderCameraNumber);
            }

            formEncoderConfiguration.SelectedEncoderChannelNumbers = encoder.CameraNumbersUsed;
            return formEncoderConfiguration;
        }

        public override void ConfigurationEncoderSet(System.Windows.Forms.Form encoderForm)
        {
            FormEncoderConfiguration hikConfig = (FormEncoderConfiguration) encoderForm;
            var encoder = hikConfig.Encoder;

            FireConfigurationDeviceChanging(encoder.ParentDevice);

            var encoderCameraNumbers = hikConfig.SelectedEncoderChannelNumbers;

            var deviceAndEncCameras = new List<Camera>();
            deviceAndEncCameras.AddRange(this.Device.Cameras);
            foreach (var enc in this.Device.Encoders)
            {
                deviceAndEncCameras.AddRange(enc.Cameras);
            }

            // Iterates a copy so deselected cameras can be removed from the encoder list inside
            // the loop.
            foreach (var camera in encoder.Cameras.ToArray())
            {
                var cameraData = GetCameraData(camera);

                if ((cameraData != null) && (encoderCameraNumbers.Contains(cameraData.EncoderCameraNumber) == false))
                {
                    this._cameraData.Remove(camera);
                    encoder.Cameras.Remove(camera);
                }
            }

            // Counts only inputs that are not yet on the encoder, and the removal above happens
            // first, so freed inputs do not count against the limit.
            int numberOfNewEncoderCameras = 0;
            foreach (var cameraNumber in encoderCameraNumbers)
            {
                if (IsEncoderNumberAlreadyInEncoder(cameraNumber, encoder))
                {
                    // The encoder channel already exists
                    continue;
                }

                numberOfNewEncoderCameras++;
            }

            CheckMaxCameraLimit(numberOfNewEncoderCameras);

            // Each new camera joins deviceAndEncCameras so the next slot search skips it.
            foreach (var encoderCameraNumber in encoderCameraNumbers)
            {
                if (IsEncoderNumberAlreadyInEncoder(encoderCameraNumber, encoder))
                {
                    // The encoder channel already exists
                    continue;
                }

                var camera = new Camera();
                camera.Address = encoder.Address;
                camera.Port = encoder.Port;
                camera.UserName = encoder.UserName;
                camera.Password = encoder.Password;
                camera.IsIpCamera = true;
                camera.IsOnline = true;
                camera.IsVisible = true;
                camera.Device = encoder;
                camera.Title = string.Format("{0} - {1}", encoder.Title, encoderCameraNumber + 1);
                camera.Slot = CameraIpGetNextAvailableSlot(deviceAndEncCameras);
                camera.Capabilities.SupportsConfiguration = true;
                camera.Capabilities.LiveStreams = encoder.Capabilities.LiveStreams;
                camera.Capabilities.PlaybackStreams = encoder.Capabilities.PlaybackStreams;
                SetEncoderCameraManufacturer(camera);
                var cameraSettings = new CameraSettings();
                cameraSettings.EncoderCameraNumber = encoderCameraNumber;
                camera.Settings = cameraSettings.ToXml();
                encoder.Cameras.Add(camera);
                deviceAndEncCameras.Add(camera);
                var cameraData = new CameraData(this);
                cameraData.EncoderCameraNumber = encoderCameraNumber;
                CameraDataAdd(camera, cameraData);
            }

            // One table write and change event for the whole edit.
            CamerasIpSet();
            FireConfigurationDeviceChanged(encoder.ParentDevice);
        }

        /// <summary>
        /// Linear scan of the encoder's cameras by stored input number; cameras without data never
        /// match.
        /// </summary>
        private bool IsEncoderNumberAlreadyInEncoder(int encoderNumber, Device encoder)
        {
            foreach (var camera in encoder.Cameras)
            {
                var cameraData = GetCameraData(camera);
                if ((cameraData != null) && (encoderNumber == cameraData.EncoderCameraNumber))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Gives encoder cameras a fixed type and the driver's manufacturer title, which
        /// FindCameraProtocolType and IsGaltebexCamera compare in upper case.
        /// </summary>
        protected virtual void SetEncoderCameraManufacturer(Camera camera)
        {
            camera.Type = "GalteBex";
            camera.Manufacturer = ManufacturerTitle;
        }
    #region PTZ

        /// <summary>
        /// Every PTZ override uses this guard: for UltraView-family cameras with PTZ enabled the
        /// call is ignored, and all other cameras go to the base implementation.
        /// </summary>
        public override void PtzPresetSet(Video video, int presetIndex)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzPresetSet(video, presetIndex);
        }

        /// <summary>
        /// Same guard before going to a preset.
        /// </summary>
        public override void PtzPresetGoto(Camera camera, int presetIndex)
        {
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzPresetGoto(camera, presetIndex);
        }

        /// <summary>
        /// Scales a speed to a percentage of the device maximum with integer division: speed 6 of 7
        /// gives 85; a maximum of 0 gives 50.
        /// </summary>
        private short GetPtzSpeedInPercent(int speed)
        {
            int maxSpeed = this.Device.Capabilities.PtzSpeedMax;
            if (maxSpeed == 0)
            {
                return 50;
            }

            return (short) ((speed * 100) / maxSpeed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzPanLeft(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzPanLeft(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzPanRight(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzPanRight(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzTiltUp(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzTiltUp(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzTiltDown(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzTiltDown(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzZoomIn(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzZoomIn(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzZoomOut(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzZoomOut(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzIrisEnlarge(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzIrisEnlarge(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzIrisShrink(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzIrisShrink(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzFocusNear(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzFocusNear(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzFocusFar(Video video, int speed)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzFocusFar(video, speed);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzStop(Video video)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzStop(video);
        }

        /// <summary>
        /// A null video or camera returns without recording anything.
        /// </summary>
        public override void PtzStop(Video video, DateTime dateTimeStamp)
        {
            if (video == null || video.Camera == null)
            {
                return;
            }
            // The stop time is stored or overwritten for the camera before the guard, so it is
            // recorded even when the stop itself is ignored.
            if (_PtzCamerasStoptime.ContainsKey(video.Camera))
            {
                _PtzCamerasStoptime[video.Camera] = dateTimeStamp;
            }
            else
            {
                _PtzCamerasStoptime.Add(video.Camera, dateTimeStamp);
            }
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }
            base.PtzStop(video);
        }

        /// <summary>
        /// Same guard as PtzPresetSet.
        /// </summary>
        public override void PtzAutofocus(Video video)
        {
            var camera = video.Camera;
            if (this.IsDiscovery105BasedCamera(camera))
            {
                if (camera.PtzEnabled)
                {
                    return;
                }
            }

            base.PtzAutofocus(video);
        }

        #endregion PTZ
    }
}
