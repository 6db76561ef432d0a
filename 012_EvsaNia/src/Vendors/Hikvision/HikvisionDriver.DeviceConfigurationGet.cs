/*
 * Reads configuration from a Hikvision device through native SDK calls and turns it into the
 * driver's own models; it also starts live preview and reacts to SDK exception callbacks. Most
 * getters follow one pattern: allocate an unmanaged buffer the size of the target struct, ask
 * NET_DVR_GetDVRConfig to fill it for the session in _userId with a command code and channel,
 * marshal it back into a managed struct, and free the buffer in a finally block.
 * ConfigurationDeviceGet runs the group getters in a fixed order to fill the shared
 * _configurationDevice. ConfigurationDeviceSettingsGet then serialises that state to XML in
 * Device.Settings, and ConfigurationDeviceGetUi loads it into an editing form. Most failures throw
 * with the SDK's error text, but some getters return null, false or a default struct instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvsaNia.Properties;
using static EvsaNia.Vendors.Hikvision.HikvisionInterop;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        /// <summary>
        /// Receives exception notifications from the SDK and shows or clears video loss on the
        /// camera whose live handle matches. Notifications with a negative user id or handle, or
        /// with a handle that matches no camera, are dropped. Only IP cameras react to the two
        /// handled codes; any other code is only logged.
        /// </summary>
        protected void OnExceptionCallback(UInt32 type, Int32 userId, Int32 handle, IntPtr user)
        {
            // Every exception is caught and logged as a warning, so nothing thrown here leaves the
            // callback and reaches the SDK code that invoked it.
            try
            {
                if (userId < 0) return;
                if (handle < 0) return;

                // The SDK identifies the stream only by its live handle, so the camera is found by
                // the LiveHandle stored when preview started.
                var cameraData = this.GetCameraDataByLiveHandle(handle);
                if (cameraData == null) return;

                switch (type)
                {
                    // Type 32773 shows video loss for an IP camera; for an analogue camera it
                    // changes nothing.
                    case 32773:
                        if (cameraData.Video.Camera.IsIpCamera)
                        {
                            this.ShowVidoeLoss(cameraData);
                        }
                        break;
                    // Type 32789 clears the video loss state that the branch above set, again only
                    // for IP cameras.
                    case 32789:
                        if (cameraData.Video.Camera.IsIpCamera)
                        {
                            this.ClearVideoLoss(cameraData);
                        }
                        break;
                    // Codes not matched above are only logged as information; no state changes.
                    default:
                        FireLogInfo($"Undefined SDK exception {type}");
                        break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, so the stack trace is lost; the callback returns
                // normally.
                this.FireLogWarning(ex.Message);
            }
        }

        /// <summary>
        /// The connected flag and the camera cache are reset before the restore call. If
        /// RestoreConfiguration throws, the device still stays marked disconnected and its camera
        /// data stays cleared.
        /// </summary>
        public override void RestoreDeviceToFactoryDefaults(Device device)
        {
            // set the device to disconnected
            device.IsConnected = false;
            // Cached per-camera data, including live handles, is dropped because it no longer
            // matches the device after a factory restore.
            this._cameraData.Clear();
            this.RestoreConfiguration();
        }

        protected virtual void RestoreConfiguration()
        {
            // A false return from the SDK becomes an exception that carries the SDK's last error
            // text; nothing else is rolled back.
            if (!HikvisionInterop.NET_DVR_RestoreConfig(this._userId))
            {
                throw new Exception("SDK call failed NET_DVR_RestoreConfig: " + GetErrorMessage());
            }
        }

        /// <summary>
        /// Fills a preview request struct for the video, copies it into unmanaged memory and starts
        /// real-time play through NET_DVR_RealPlay_V40. The unmanaged block is handed back to the
        /// caller through ptr and is not freed here. The returned CameraData holds the new
        /// LiveHandle, which OnExceptionCallback later uses to find this camera.
        /// </summary>
        protected virtual CameraData LiveVideoShowRequestVideoV40(Video video, ref IntPtr ptr)
        {
            NET_DVR_PREVIEWINFO lpPreviewInfo = new NET_DVR_PREVIEWINFO();

            // Virtual streams request channel 0; other cameras map their slot to a device channel
            // through DeviceChannelIndex.
            if (video.Camera.IsVirtualStream)
            {
                lpPreviewInfo.Channel = 0;
            }
            else
            {
                lpPreviewInfo.Channel = this.DeviceChannelIndex(video.Camera.Slot);
            }

            // With no explicit stream type, the alternate stream flag picks between 1 and 0: an
            // alternate stream requests 1 and a main stream requests 0. Any other StreamType
            // passes its enum value through unchanged.
            if (video.StreamType == StreamType.None)
            {
                lpPreviewInfo.StreamType = video.IsAlternateStream ? 1 : 0;
            }
            else
            {
                lpPreviewInfo.StreamType = (int)video.StreamType;
            }
            lpPreviewInfo.WindowHandle = video.DisplayHandle;
            // Maps the device's streaming protocol to a link mode: Udp gives 1, Multicast 2, Rtp
            // 3, Rtsp 4, Http 5. Any other protocol falls back to 0.
            switch (video.Camera.Device.StreamingProtocol)
            {
                case VideoStreamingProtocol.Udp:
                    lpPreviewInfo.LinkMode = 1;
                    break;
                case VideoStreamingProtocol.Multicast:
                    lpPreviewInfo.LinkMode = 2;
                    break;
                case VideoStreamingProtocol.Rtp:
                    lpPreviewInfo.LinkMode = 3;
                    break;
                case VideoStreamingProtocol.Rtsp:
                    lpPreviewInfo.LinkMode = 4;
                    break;
                case VideoStreamingProtocol.Http:
                    lpPreviewInfo.LinkMode = 5;
                    break;
                default:
                    lpPreviewInfo.LinkMode = 0;
                    break;
            }
            // Fixed request settings shared by every preview; StreamId is sized to a 32-byte
            // buffer so the struct marshals with its full array length.
            lpPreviewInfo.Blocked = 1U;
            lpPreviewInfo.PassbackRecord = 0U;
            lpPreviewInfo.PreviewMode = 0;
            lpPreviewInfo.StreamId = new byte[32];
            lpPreviewInfo.ProtoType = 0;
            lpPreviewInfo.VideoCodingType = 0;
            lpPreviewInfo.DisplayBufNum = 1;
            // A VideoView always uses decode mode 0; every other video takes its decode mode from
            // HardDecodeGpu converted to a byte.
            if (video is VideoView)
            {
                lpPreviewInfo.DecodeMode = 0;
            }
            else
            {
                lpPreviewInfo.DecodeMode = System.Convert.ToByte(HardDecodeGpu);
            }
            // The buffer is sized from the filled struct, and fDeleteOld is false because the
            // freshly allocated memory holds nothing to release.
            ptr = Marshal.AllocHGlobal(Marshal.SizeOf(lpPreviewInfo));
            Marshal.StructureToPtr(lpPreviewInfo, ptr, false);

            // Priority 15 is written into its own unmanaged Int32 so the SDK receives a pointer
            // rather than a value.
            int priority = 15;
            IntPtr priorityPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Int32)));
            Marshal.StructureToPtr(priority, priorityPtr, true);

            CameraData cameraData = this.GetCameraData(video);
            // provide a static method that can be used to return real-time data
            if (video.EnableRealDataDiagnostic || video.StreamType == StreamType.Transcode)
            {
                cameraData.LiveHandle = NET_DVR_RealPlay_V40(this._userId, ptr, this._diagnosticRealDataCallback, priorityPtr);
            }
            else
            {
                cameraData.LiveHandle = NET_DVR_RealPlay_V40(this._userId, ptr, null, priorityPtr);
            }

            // A negative handle means the SDK refused the preview. HandleError deals with it, and
            // if HandleError returns, the CameraData is still returned with the negative
            // LiveHandle.
            if (cameraData.LiveHandle < 0)
            {
                HandleError();
            }
            return cameraData;
        }

        /// <summary>
        /// Decodes encoded image bytes into a Bitmap that no longer depends on the stream. GDI+
        /// needs the source stream of a Bitmap kept open, so the decoded image is copied into a new
        /// Bitmap before the stream is disposed. Null data makes MemoryStream throw, and bytes that
        /// are not an image make the Bitmap constructor throw.
        /// </summary>
        public Bitmap byteArrayToImage(byte[] data)
        {
            Bitmap bitmap = null;
            using (MemoryStream memstr = new MemoryStream(data))
            {
                using (Bitmap decoded = new Bitmap(memstr))
                {
                    bitmap = new Bitmap(decoded);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Refreshes the device configuration from the SDK and stores it in Device.Settings as XML.
        /// </summary>
        public override void ConfigurationDeviceSettingsGet()
        {
            _ = Resources.ConfigurationHtmlTvr10;
            HikvisionStateDevice currentDeviceState;

            // get the Hikvision configuration
            this.ConfigurationDeviceGet();

            // normalise this configuration into the HikvisionStateDevice
            // this yeild result gets things done, but is not particularly pretty
            // it does help to define the elements you want to look at / configure
            // by defining the HikvisionStateDevice
            currentDeviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            // The state object is sized from CameraConfiguration.Count, so ConfigurationDeviceGet
            // has to run first; otherwise the count and the loaded data come from whatever was
            // cached before.
            currentDeviceState.LoadState(this._configurationDevice);

            // dump the HikvisionStateDevice out to xml as the output format
            this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), currentDeviceState);
        }

        /// <summary>
        /// Refreshes _configurationDevice, resets the cached device-to-PC time delta to null and
        /// empties Device.Settings before raising the retrieved event. Callers must call
        /// ConfigurationDeviceSettingsGet to rebuild the XML.
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            this.ConfigurationDeviceGet();
            this._deviceTimePcTimeDelta = null;
            this.Device.Settings = string.Empty;
            this.FireConfigurationDeviceRetrieved(this.Device);
        }

        /// <summary>
        /// The SDK writes the device's configuration file to the given path. The downloaded event
        /// is raised only on success; a failure throws with the SDK error text.
        /// </summary>
        public override void ConfigurationDeviceFileDownload(string filename)
        {
            if (!HikvisionInterop.NET_DVR_GetConfigFile(this._userId, filename))
            {
                throw new Exception("SDK call failed - Cannot get Device Configuration File - " + GetErrorMessage());
            }
            FireConfigurationDeviceFileDownloaded(this.Device, filename);
        }

        /// <summary>
        /// Fills each part of the shared _configurationDevice from the device in a fixed order,
        /// starting with UpdateDigitalAlarmIO. If a getter throws, the remaining steps do not run,
        /// so earlier parts hold new values and later parts keep their previous ones.
        /// </summary>
        protected virtual void ConfigurationDeviceGet()
        {
            UpdateDigitalAlarmIO();
            this._configurationDevice.DeviceConfig = GetConfigurationForDevice();
            this._configurationDevice.CameraConfiguration = GetCameraConfiguration();
            this._configurationDevice.NetworkConfig = GetNetworkConfig();
            this._configurationDevice.NotificationConfig = GetNotificationConfig();
            this._configurationDevice.SerialConfiguration = GetSerialConfig();
            this._configurationDevice.PosConfiguration = GetConfigurationForPos();
            this._configurationDevice.DeviceDateTime = GetDeviceDateTime();
            this._configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
        }

        /// <summary>
        /// Combines multi-address NIC data, bonding data and the general network settings into one
        /// complex network config. The cast succeeds because GetConfigurationForNetwork_V30 always
        /// returns a NET_DVR_NETCFG_V30.
        /// </summary>
        private INET_DVR_NETCFG GetNetworkConfiguration()
        {

            return new NET_DVR_NETCFG_COMPLEX
            {
                NicCards = this.GetConfigForNetworkMultiAddresses(),
                NetBonding = this.GetConfigForNetworkBonding(),
                NetGenCfg = (NET_DVR_NETCFG_V30)this.GetConfigurationForNetwork_V30(),
            };
        }

        /// <summary>
        /// Called by the GUI
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            // Works from the cached _configurationDevice without asking the SDK again, so
            // ConfigurationDeviceGet must already have filled it, as
            // ConfigurationDeviceSettingsGet or ConfigurationDeviceRetrieve do.
            HikvisionStateDevice currentDeviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            currentDeviceState.LoadState(this._configurationDevice);

            // Serialising to XML and deserialising again gives _initialDeviceState as a separate
            // object graph. Edits the form makes to currentDeviceState therefore leave this
            // starting snapshot unchanged.
            string configurationDeviceStateCopy = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), currentDeviceState);
            this._initialDeviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), configurationDeviceStateCopy);

            this._configurationDeviceUiControl = new HikvisionDeviceConfigurationUi(currentDeviceState);
            // The IP camera manufacturer list is fetched only for NVR or hybrid devices; for other
            // devices the control keeps its default list.
            if (this.Device.Capabilities.IsNvr || this.Device.Capabilities.IsHybrid)
            {
                this._configurationDeviceUiControl.CameraManufacturers = this.CameraIpGetManufacturerInfoList();
            }

            FormDeviceConfiguration formDeviceConfiguration = new FormDeviceConfiguration()
            {
                ConfigurationControl = this._configurationDeviceUiControl,
                DeviceDriver = this
            };
            return formDeviceConfiguration;
        }

        /// <summary>
        /// Called in ConfigurationDeviceGet
        /// </summary>
        protected virtual List<ConfigurationCameraInterop> GetCameraConfiguration(bool isConfiguration = false)
        {
            // Returns one entry per camera that is not a virtual stream, in the order of Cameras.
            // For example, three cameras with the second virtual give two entries, for the first
            // and third slots.
            var cameraConfiguration = new List<ConfigurationCameraInterop>();

            for (int i = 0; i < this.Cameras.Count; i++)
            {
                if (this.Cameras[i].IsVirtualStream == false)
                {
                    ConfigurationCameraInterop cameraConfig = this.GetCameraConfig(this.Cameras[i].Slot);
                    cameraConfiguration.Add(cameraConfig);
                }
            }

            return cameraConfiguration;
        }

        /// <summary>
        /// Get the Hikvision Interop camera configuration
        /// </summary>
        protected virtual ConfigurationCameraInterop GetCameraConfig(int cameraNumber)
        {
            //  set self.cameraConfiguration
            //  set self.cameraConfiguration.dvrRecord to record config from get_configuration_for_record_v30
            //  set self.cameraConfiguration.pictureConfig to picture config from get_configuration_for_picture_v30
            //  set self.cameraConfiguration.compressionConfig to compression config from get_configuration_for_compression_v30
            //  set self.cameraConfiguration.ptzConfiguration to compression config from get_configuration_for_ptz_v30
            //  if cameraNumber is less than 16, set self.cameraConfiguration.textOverlayConfig to text overlay config from get_configuration_for_text_overlay_v30

            int channelIndex = this.DeviceChannelIndex(cameraNumber);
            // Each part is fetched with the mapped channel index and the getters are called in
            // sequence; the first one that throws stops the method and no config is returned.
            var cameraConfiguration = new ConfigurationCameraInterop(this._configurationDevice, cameraNumber);
            cameraConfiguration.DvrRecord = this.GetConfigurationForRecord_V30(channelIndex);
            cameraConfiguration.PictureConfig = this.GetConfigurationForPicture_V30(channelIndex);
            cameraConfiguration.CompressionConfig = this.GetConfigurationForCompression_V30(channelIndex);
            cameraConfiguration.PtzConfiguration = this.GetConfigurationForPtz_V30(channelIndex);
            // Only camera numbers below 16 read the text overlay: camera 15 gets it, while camera
            // 16 and above leave TextOverlayConfig at its default.
            if (cameraNumber < 16)
            {
                cameraConfiguration.TextOverlayConfig = this.GetConfigurationForTextOverlay_V30(channelIndex);
            }
            // The config is marked enabled whenever every fetch above has succeeded.
            cameraConfiguration.Enabled = true;
            return cameraConfiguration;
        }

        /// <summary>
        /// get the config of the network on the device
        /// </summary>
        protected virtual NetworkConfiguration GetNetworkConfig()
        {
            // The settings are read in the order listed. NetworkSettings, NTP and NFS throw on SDK
            // failure, which stops the object from being built.
            NetworkConfiguration networkConfiguration = new NetworkConfiguration
            {
                NetworkSettings = this.GetConfigurationForNetwork_V30(),
                NtpSettings = this.GetConfigurationForNetworkNtp(),
                DdnsSettings = this.GetConfigurationForDdns_V30(),
                EmailSettings = this.GetConfigurationForNetworkEmail_V30(),
                NfsSettings = this.GetConfigurationForNetworkNfs(),
            };
            return networkConfiguration;
        }

        protected virtual INET_DVR_IPALARMINCFG GetDigitalInputConfiguration()
        {
            // Reads the digital alarm input configuration with command 1050 on channel 0. On SDK
            // failure HandlingErrorMessage is called, and if it returns, the default struct
            // created here is returned.
            NET_DVR_IPALARMINCFG digitalAlarmInConfig = new NET_DVR_IPALARMINCFG();
            int digitalAlarmInConfigLength = Marshal.SizeOf(typeof(NET_DVR_IPALARMINCFG));
            IntPtr pointerAlarmInConfiguration = IntPtr.Zero;
            try
            {
                pointerAlarmInConfiguration = Marshal.AllocHGlobal(digitalAlarmInConfigLength);
                if (!NET_DVR_GetDVRConfig(this._userId, 1050,
                                  0, pointerAlarmInConfiguration, (uint)digitalAlarmInConfigLength, out _))
                {
                    this.HandlingErrorMessage();
                }
                else
                {
                    digitalAlarmInConfig = (NET_DVR_IPALARMINCFG)Marshal.PtrToStructure(pointerAlarmInConfiguration, typeof(NET_DVR_IPALARMINCFG));
                }

                return digitalAlarmInConfig;
            }
            finally
            {
                // FreeHGlobal with IntPtr.Zero does nothing, so the finally block is also safe
                // when AllocHGlobal itself fails.
                Marshal.FreeHGlobal(pointerAlarmInConfiguration);
            }
        }

        protected virtual INET_DVR_IPALARMOUTCFG GetDigitalOutputConfiguration()
        {
            // The output side of the method above: command 1052 on channel 0. If
            // HandlingErrorMessage returns after a failure, the default struct is returned.
            NET_DVR_IPALARMOUTCFG digitalAlarmOutConfig = new NET_DVR_IPALARMOUTCFG();
            int digitalAlarmOutConfigLength = Marshal.SizeOf(typeof(NET_DVR_IPALARMOUTCFG));
            IntPtr pointerAlarmOutConfiguration = IntPtr.Zero;
            try
            {
                pointerAlarmOutConfiguration = Marshal.AllocHGlobal(digitalAlarmOutConfigLength);
                if (!NET_DVR_GetDVRConfig(this._userId, 1052,
                                  0, pointerAlarmOutConfiguration, (uint)digitalAlarmOutConfigLength, out _))
                {
                    this.HandlingErrorMessage();
                }
                else
                {
                    digitalAlarmOutConfig = (NET_DVR_IPALARMOUTCFG)Marshal.PtrToStructure(pointerAlarmOutConfiguration, typeof(NET_DVR_IPALARMOUTCFG));
                }
                return digitalAlarmOutConfig;
            }
            finally
            {
                Marshal.FreeHGlobal(pointerAlarmOutConfiguration);
            }
        }

        protected virtual List<INET_DVR_ALARMINCFG> GetInputAlarms()
        {
            // Reads alarm inputs 0 to _maxInputAlarms - 1 one at a time; a maximum of 0 gives an
            // empty list, and a single SDK failure throws and discards the whole list.
            List<INET_DVR_ALARMINCFG> inputAlarmList = new List<INET_DVR_ALARMINCFG>();

            for (int inputAlarmNumber = 0; inputAlarmNumber < this._maxInputAlarms; inputAlarmNumber++)
            {
                INET_DVR_ALARMINCFG alarmInConfig = GetAlarmInConfig_V30(inputAlarmNumber);
                inputAlarmList.Add(alarmInConfig);
            }

            return inputAlarmList;
        }

        protected virtual List<INET_DVR_ALARMOUTCFG> GetOutputAlarms()
        {
            // Reads alarm outputs 0 to _maxOutputAlarms - 1. A failed read adds null instead of
            // throwing, so index i always refers to output i and callers must expect null entries.
            var outputAlarmList = new List<INET_DVR_ALARMOUTCFG>();
            for (int outputAlarmNumber = 0; outputAlarmNumber < this._maxOutputAlarms; outputAlarmNumber++)
            {
                INET_DVR_ALARMOUTCFG alarmOutConfig = this.GetAlarmOutConfig_V30(outputAlarmNumber);
                outputAlarmList.Add(alarmOutConfig);
            }

            return outputAlarmList;
        }

        protected virtual List<INET_DVR_IPALARMOUTCFG> GetOutputAlarmsV40()
        {
            // Same as GetOutputAlarms but with the V40 read, which also stores null for a failed
            // output to keep the indexes aligned.
            var outputAlarmList = new List<INET_DVR_IPALARMOUTCFG>();
            for (int outputAlarmNumber = 0; outputAlarmNumber < this._maxOutputAlarms; outputAlarmNumber++)
            {
                INET_DVR_IPALARMOUTCFG alarmOutConfig = this.GetAlarmOutConfig_V40(outputAlarmNumber);
                outputAlarmList.Add(alarmOutConfig);
            }

            return outputAlarmList;
        }

        protected virtual DiagnosticsWorkState_V30 GetWorkStateConfig()
        {
            // Delegates the read to ReadStruct for the current session.
            DiagnosticsWorkState_V30 workState = ReadStruct<DiagnosticsWorkState_V30>(this._userId);
            return workState;
        }

        protected virtual DeviceConfig GetConfigurationForDevice()
        {
            // Reads the basic device configuration on channel 0; an SDK failure throws with its
            // error text, so a default struct is never returned.
            Int32 structSize = Marshal.SizeOf(typeof(DeviceConfig));
            IntPtr pointerToPtrDevCfg = IntPtr.Zero;
            DeviceConfig devCfg = new DeviceConfig();

            try
            {
                pointerToPtrDevCfg = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_DEVICECFG, 0, pointerToPtrDevCfg, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Device Configuration - " + GetErrorMessage());
                }
                else
                {
                    devCfg = (DeviceConfig)Marshal.PtrToStructure(pointerToPtrDevCfg, typeof(DeviceConfig));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToPtrDevCfg);
            }
            return devCfg;
        }


        protected virtual NET_DVR_DEVICECFG_V40 GetDeviceConfiguration_V40()
        {
            // Same pattern as GetConfigurationForDevice, but for the V40 device struct and
            // command.
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_DEVICECFG_V40));
            IntPtr pointerToPtrDevCfg = IntPtr.Zero;
            NET_DVR_DEVICECFG_V40 deviceConfig = new NET_DVR_DEVICECFG_V40();

            try
            {
                pointerToPtrDevCfg = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_DEVICECFG_V40, 0, pointerToPtrDevCfg, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Device Configuration - " + GetErrorMessage());
                }
                else
                {
                    deviceConfig = (NET_DVR_DEVICECFG_V40)Marshal.PtrToStructure(pointerToPtrDevCfg, typeof(NET_DVR_DEVICECFG_V40));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToPtrDevCfg);
            }
            return deviceConfig;
        }


        protected virtual INET_DVR_ALARMINCFG GetAlarmInConfig_V30(int alarmInNumber)
        {
            // The alarm input number is passed through unchanged as the SDK channel, so
            // GetInputAlarms asks for inputs from 0 upward.
            var alarmInConfig = new NET_DVR_ALARMINCFG_V30();
            Int32 incfgStructSize = Marshal.SizeOf(typeof(NET_DVR_ALARMINCFG_V30));
            IntPtr ptrIncfg = IntPtr.Zero;

            try
            {
                ptrIncfg = Marshal.AllocHGlobal(incfgStructSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ALARMINCFG_V30, alarmInNumber, ptrIncfg, (UInt32)incfgStructSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Alarm Input configuration - " + GetErrorMessage());
                }
                else
                {
                    alarmInConfig = (NET_DVR_ALARMINCFG_V30)Marshal.PtrToStructure(ptrIncfg, typeof(NET_DVR_ALARMINCFG_V30));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIncfg);
            }
            return alarmInConfig;
        }

        /// <summary>
        /// Reads alarm input configuration with the older struct and command; the number is passed
        /// unchanged and a failure throws.
        /// </summary>
        protected virtual INET_DVR_ALARMINCFG GetAlarmInConfig(int alarmInNumber)
        {
            var alarmInConfig = new NET_DVR_ALARMINCFG();
            int incfgStructSize = Marshal.SizeOf(typeof(NET_DVR_ALARMINCFG));
            IntPtr ptrIncfg = IntPtr.Zero;

            try
            {
                ptrIncfg = Marshal.AllocHGlobal(incfgStructSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ALARMINCFG, alarmInNumber, ptrIncfg, (UInt32)incfgStructSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Alarm Input configuration - " + GetErrorMessage());
                }
                else
                {
                    alarmInConfig = (NET_DVR_ALARMINCFG)Marshal.PtrToStructure(ptrIncfg, typeof(NET_DVR_ALARMINCFG));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIncfg);
            }
            return alarmInConfig;
        }

        protected virtual INET_DVR_ALARMOUTCFG GetAlarmOutConfig_V30(int outputAlarmNumber)
        {
            // Unlike the alarm input readers, a failed SDK call returns null here; the finally
            // block still frees the buffer after either return.
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_ALARMOUTCFG_V30));
            IntPtr pointerToBuffer = IntPtr.Zero;
            try
            {
                pointerToBuffer = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ALARMOUTCFG_V30, outputAlarmNumber, pointerToBuffer, (UInt32)structSize, out _))
                {
                    return null;
                }
                else
                {
                    var struOutCfg = (NET_DVR_ALARMOUTCFG_V30)Marshal.PtrToStructure(pointerToBuffer, typeof(NET_DVR_ALARMOUTCFG_V30));
                    return struOutCfg;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToBuffer);
            }
        }

        protected virtual INET_DVR_IPALARMOUTCFG GetAlarmOutConfig_V40(int outputAlarmNumber)
        {
            // Reads one alarm output with command 6185 into the V40 struct. As with the V30
            // reader, failure returns null rather than throwing.
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_IPALARMOUTCFG_V40));
            IntPtr pointerToBuffer = IntPtr.Zero;
            try
            {
                pointerToBuffer = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 6185, outputAlarmNumber, pointerToBuffer, (UInt32)structSize, out _))
                {
                    return null;
                }
                else
                {
                    var struOutCfg = (NET_DVR_IPALARMOUTCFG_V40)Marshal.PtrToStructure(pointerToBuffer, typeof(NET_DVR_IPALARMOUTCFG_V40));
                    return (INET_DVR_IPALARMOUTCFG)struOutCfg;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToBuffer);
            }
        }

        protected virtual INET_DVR_ALARMOUTCFG GetAlarmOutConfig(int outputAlarmNumber)
        {
            // Reads alarm output configuration with the older struct. This variant throws on
            // failure, unlike the V30 and V40 readers, which return null.
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_ALARMOUTCFG));
            IntPtr pointerToBuffer = IntPtr.Zero;
            try
            {
                pointerToBuffer = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ALARMOUTCFG, outputAlarmNumber, pointerToBuffer, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Alarm Out configuration - " + GetErrorMessage());
                }
                else
                {
                    NET_DVR_ALARMOUTCFG struOutCfg = (NET_DVR_ALARMOUTCFG)Marshal.PtrToStructure(pointerToBuffer, typeof(NET_DVR_ALARMOUTCFG));
                    return struOutCfg;
                }
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToBuffer);
            }
        }

        protected virtual INET_DVR_NOTIFICATIONS GetNotificationConfig()
        {
            // Reads notification settings with command 126 on channel 0 and throws if the SDK call
            // fails.
            int structSize = Marshal.SizeOf(typeof(NotificationConfig));
            IntPtr pointerNotificationConfiguration = IntPtr.Zero;
            try
            {
                pointerNotificationConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 126, 0, pointerNotificationConfiguration, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Notification configuration - " + GetErrorMessage());
                }

                return (NotificationConfig)Marshal.PtrToStructure(pointerNotificationConfiguration, typeof(NotificationConfig));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerNotificationConfiguration);
            }
        }

        protected virtual INET_DVR_NOTIFICATIONS GetNotificationConfig_V30()
        {
            // Reads the V30 notification struct with command 1034; it throws on failure just like
            // the older reader.
            int structSize = Marshal.SizeOf(typeof(NotificationConfig_V30));
            IntPtr pointerNotificationConfiguration = IntPtr.Zero;
            try
            {
                pointerNotificationConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 1034, 0, pointerNotificationConfiguration, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Notification configuration - " + GetErrorMessage());
                }

                return (NotificationConfig_V30)Marshal.PtrToStructure(pointerNotificationConfiguration, typeof(NotificationConfig_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerNotificationConfiguration);
            }
        }

        protected NET_DVR_ZEROCHANCFG GetZeroChannelConfig()
        {
            // Always reads channel 1 of the zero-channel configuration and throws on failure.
            IntPtr pointerConfiguration = IntPtr.Zero;
            int structSize = Marshal.SizeOf(typeof(NET_DVR_ZEROCHANCFG));
            try
            {
                pointerConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ZEROCHANCFG, 1, pointerConfiguration, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Notification configuration - " + GetErrorMessage());
                }

                return (NET_DVR_ZEROCHANCFG)Marshal.PtrToStructure(pointerConfiguration, typeof(NET_DVR_ZEROCHANCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerConfiguration);
            }
        }

        protected bool HasZeroChannelConfig()
        {
            // Performs the same read as GetZeroChannelConfig but only reports whether it worked.
            // An SDK failure or any exception gives false, and true means the read and marshal
            // succeeded; the struct's content is not checked.
            IntPtr pointerConfiguration = IntPtr.Zero;
            int structSize = Marshal.SizeOf(typeof(NET_DVR_ZEROCHANCFG));
            try
            {
                pointerConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_ZEROCHANCFG, 1, pointerConfiguration, (UInt32)structSize, out _))
                {
                    return false;
                }

                var zeroConfig = (NET_DVR_ZEROCHANCFG)Marshal.PtrToStructure(pointerConfiguration, typeof(NET_DVR_ZEROCHANCFG));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                Marshal.FreeHGlobal(pointerConfiguration);
            }
        }

        private NET_DVR_RECORD_V30 GetRecordingConfig(int channelIndex)
        {
            // Command 108 is sent with channelIndex + 1, so index 0 reads channel 1 and index 3
            // reads channel 4.
            int structSize = Marshal.SizeOf(typeof(NET_DVR_RECORD_V30));
            IntPtr pointerRecordConfiguration = IntPtr.Zero;
            try
            {
                pointerRecordConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 108, channelIndex + 1, pointerRecordConfiguration, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Recording configuration - " + GetErrorMessage());
                }

                return (NET_DVR_RECORD_V30)Marshal.PtrToStructure(pointerRecordConfiguration, typeof(NET_DVR_RECORD_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerRecordConfiguration);
            }
        }

        private NET_DVR_COMPRESSIONCFG_V30 GetCompressionConfig(int channelIndex)
        {
            // Uses the same one-based channel offset as GetRecordingConfig, with command 106.
            int structSize = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_V30));
            IntPtr pointerCompressionConfiguration = IntPtr.Zero;
            try
            {
                pointerCompressionConfiguration = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 106, channelIndex + 1, pointerCompressionConfiguration, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Compression configuration - " + GetErrorMessage());
                }

                return (NET_DVR_COMPRESSIONCFG_V30)Marshal.PtrToStructure(pointerCompressionConfiguration, typeof(NET_DVR_COMPRESSIONCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerCompressionConfiguration);
            }
        }

        /// <summary>
        /// Get the picture Picture configuration of the device
        /// this calls the Hikvision SDK
        /// </summary>
        public virtual NET_DVR_PICCFG_EX GetPictureConfig(int channelIndex)
        {
            // Unlike the recording and compression readers, channelIndex is passed to the SDK
            // without adding one.
            NET_DVR_PICCFG_EX picCfg = new NET_DVR_PICCFG_EX();

            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_PICCFG_EX));
            IntPtr ptrToPIcCfg = IntPtr.Zero;
            try
            {
                ptrToPIcCfg = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_PICCFG_EX, channelIndex, ptrToPIcCfg, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't Picture configuration - " + GetErrorMessage());
                }
                else
                {
                    picCfg = (NET_DVR_PICCFG_EX)Marshal.PtrToStructure(ptrToPIcCfg, typeof(NET_DVR_PICCFG_EX));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrToPIcCfg);
            }

            return picCfg;
        }

        protected virtual NET_DVR_RS232CFG GetSerialConfig()
        {
            // Reads the serial port configuration with command 112 on channel 0 and throws on
            // failure.
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_RS232CFG));
            IntPtr pointerSerialConfig = IntPtr.Zero;
            try
            {
                pointerSerialConfig = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, 112, 0, pointerSerialConfig, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get Serial configuration - " + GetErrorMessage());
                }

                return (NET_DVR_RS232CFG)Marshal.PtrToStructure(pointerSerialConfig, typeof(NET_DVR_RS232CFG));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerSerialConfig);
            }
        }

        public virtual NET_DVR_FRAMEFORMAT_V30 GetConfigurationForPos()
        {
            // Uses the SDK's dedicated frame-format call rather than NET_DVR_GetDVRConfig; no
            // length is passed, so the buffer is sized to the full struct for the SDK to fill.
            NET_DVR_FRAMEFORMAT_V30 fsInfo = new NET_DVR_FRAMEFORMAT_V30();
            int fsInfoLen = Marshal.SizeOf(typeof(NET_DVR_FRAMEFORMAT_V30));
            IntPtr pointerToFRamformat_V30 = IntPtr.Zero;
            try
            {
                pointerToFRamformat_V30 = Marshal.AllocHGlobal((Int32)fsInfoLen);
                if (!NET_DVR_ClientGetframeformat(this._userId, pointerToFRamformat_V30))
                {
                    throw new Exception($"SDK call failed - Can't get POS configuration - {GetErrorMessage()}");
                }

                fsInfo = (NET_DVR_FRAMEFORMAT_V30)Marshal.PtrToStructure(pointerToFRamformat_V30, typeof(NET_DVR_FRAMEFORMAT_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToFRamformat_V30);
            }
            return fsInfo;
        }

        public virtual INET_DVR_NETCFG GetConfigurationForNetwork_V30()
        {
            // Reads the V30 network struct and returns it through the interface;
            // GetNetworkConfiguration relies on the runtime type being NET_DVR_NETCFG_V30.
            var networkCfg = new NET_DVR_NETCFG_V30();
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG_V30));
            IntPtr pointerToptrToNetCfg_V30 = IntPtr.Zero;
            try
            {
                pointerToptrToNetCfg_V30 = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_NETCFG_V30, 0, pointerToptrToNetCfg_V30, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get network configuration - " + GetErrorMessage());
                }

                networkCfg = (NET_DVR_NETCFG_V30)Marshal.PtrToStructure(pointerToptrToNetCfg_V30, typeof(NET_DVR_NETCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToptrToNetCfg_V30);
            }
            return networkCfg;
        }

        public virtual INET_DVR_NETCFG GetConfigurationForNetwork()
        {
            // Older counterpart of GetConfigurationForNetwork_V30, returning a NET_DVR_NETCFG
            // through the same interface.
            var networkCfg = new NET_DVR_NETCFG();
            Int32 structSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG));
            IntPtr pointerToptrToNetCfg = IntPtr.Zero;
            try
            {
                pointerToptrToNetCfg = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_NETCFG, 0, pointerToptrToNetCfg, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get network configuration - " + GetErrorMessage());
                }

                networkCfg = (NET_DVR_NETCFG)Marshal.PtrToStructure(pointerToptrToNetCfg, typeof(NET_DVR_NETCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToptrToNetCfg);
            }
            return networkCfg;
        }

        public virtual NET_DVR_NFSCFG GetConfigurationForNetworkNfs()
        {
            // Reads the NFS settings on channel 0; failure throws, so the default struct is
            // returned only if the read succeeds.
            NET_DVR_NFSCFG nfsCfg = new NET_DVR_NFSCFG();
            int structSize = Marshal.SizeOf(typeof(NET_DVR_NFSCFG));
            IntPtr pointerToNFS_CFG = IntPtr.Zero;
            try
            {
                pointerToNFS_CFG = Marshal.AllocHGlobal(structSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_NFSCFG, 0, pointerToNFS_CFG, (UInt32)structSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get NFS configuration - " + GetErrorMessage());
                }
                nfsCfg = (NET_DVR_NFSCFG)Marshal.PtrToStructure(pointerToNFS_CFG, typeof(NET_DVR_NFSCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(pointerToNFS_CFG);
            }
            return nfsCfg;
        }

        public virtual NET_DVR_NTPPARA GetConfigurationForNetworkNtp()
        {
            // Reads the NTP settings on channel 0 with the same throw-on-failure rule;
            // GetNetworkConfig uses it for NtpSettings.
            NET_DVR_NTPPARA ntpCfg = new NET_DVR_NTPPARA();
            int ntpCfgStructSize = Marshal.SizeOf(typeof(NET_DVR_NTPPARA));
            IntPtr ptrNtpCfg = IntPtr.Zero;
            try
            {
                ptrNtpCfg = Marshal.AllocHGlobal(ntpCfgStructSize);
                if (!NET_DVR_GetDVRConfig(this._userId, NET_DVR_GET_NTPCFG, 0, ptrNtpCfg, (UInt32)ntpCfgStructSize, out _))
                {
                    throw new Exception("SDK call failed - Can't get network NTP configuration - " + GetErrorMessage());
                }
                ntpCfg = (NET_DVR_NTPPARA)Marshal.PtrToStructure(ptrNtpCfg, typeof(NET_DVR_NTPPARA));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrNtpCfg);
            }
            return ntpCfg;
        }
    }
}
