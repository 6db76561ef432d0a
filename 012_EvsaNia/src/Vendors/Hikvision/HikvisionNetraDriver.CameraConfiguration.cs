/*
 * Builds ISAPI search XML for person-density metadata, maps recording-type strings to search
 * result categories, and reads a plate number out of a playback URL. It also reads and writes
 * camera and device settings on the Netra driver. Device settings are read into
 * `_configurationDevice`, and the configuration forms are built from a `HikvisionStateDevice`
 * loaded from it. An independent snapshot of that state is kept in `_initialDeviceState` so that
 * saving can compare the user's edits against it. `ConfigurationCameraSet` then pushes only the
 * changed camera sections through `SetCameraConfig`, updates the recycle-record flag, and reboots
 * the device if needed. The `IsCamera*Changed` checks compare `_currentDeviceState` with
 * `_initialDeviceState`, so both must be assigned before `SetCameraConfig` runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using EvsaNia.Vendors.Hikvision;
using EvsaNia.Vendors.Hikvision.IsApi;
using static EvsaNia.Vendors.Hikvision.HikvisionInterop;
using BYTE = System.Byte;
using DWORD = System.UInt32;
using HANDLE = System.IntPtr;
using LONG = System.Int32;
using NET_DVR_GET_STREAM_UNION = EvsaNia.Vendors.Hikvision.NET_DVR_GET_STREAM_UNION;
using NET_DVR_IPPARACFG_V40 = EvsaNia.Vendors.Hikvision.NET_DVR_IPPARACFG_V40;
using NET_DVR_PPPOECFG = EvsaNia.Vendors.Hikvision.NET_DVR_PPPOECFG;
using NET_PTZ_INFO = EvsaNia.Vendors.Hikvision.NET_PTZ_INFO;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Hikvision NVR implementation of DeviceDriver
    /// </summary>
    public partial class HikvisionNetraDriver : HikvisionDriver
    {
        /// <summary>
        /// Returns the serialized search request for one page of person-density metadata on one
        /// channel, between the request's From and To dates. `id` becomes the search ID, and
        /// `searchIndex` selects the 50-result page.
        /// </summary>
        string BuildSearchStringPeopleDensity(SearchRequest request, int channelIndex, string id, int searchIndex)
        {
            string isapiRequest = string.Empty;
            CMSearchDescriptionV2 cMSearchDescription = new CMSearchDescriptionV2();
            cMSearchDescription.searchID = id;
            cMSearchDescription.trackList = new CMSearchDescriptionTrackList[1];
            cMSearchDescription.trackList[0] = new CMSearchDescriptionTrackList();
            // Channel 0 maps to track "101"; any other channel maps to channelIndex * 100 + 3, so
            // channel 2 gives "203".
            cMSearchDescription.trackList[0].trackID = channelIndex == 0 ? "101" : "" + (channelIndex * 100 + 3) + "";
            cMSearchDescription.timeSpanList = new CMSearchDescriptionTimeSpanListTimeSpan[1];
            cMSearchDescription.timeSpanList[0] = new CMSearchDescriptionTimeSpanListTimeSpan();
            // Dates are converted to PRIDEVIO, formatted as sortable "s" with a literal "Z"
            // appended, e.g. 2018-07-29T20:00:00Z. FromDate and ToDate must not be
            // DateTime.MinValue or MaxValue, since the PRIDEVIO shift can push them out of range.
            cMSearchDescription.timeSpanList[0].startTime = String.Format("{0}Z", (request.FromDate.ToUniversalTime()).ToString("s"));// "2018-07-29T20:00:00Z";
            // The end time uses the same UTC conversion and format as the start time.
            cMSearchDescription.timeSpanList[0].endTime = String.Format("{0}Z", (request.ToDate.ToUniversalTime()).ToString("s"));// "2018-08-27T20:00:03Z";

            cMSearchDescription.contentTypeList = new CMSearchDescriptionContentTypeList[1];
            cMSearchDescription.contentTypeList[0] = new CMSearchDescriptionContentTypeList();
            // Only metadata records are searched, narrowed further by the descriptor set below.
            cMSearchDescription.contentTypeList[0].contentType = "metadata";
            // Page size is fixed at 50 and must match the multiplier used for the result position
            // on the next line.
            cMSearchDescription.maxResults = "50";
            // The position is zero-based in steps of the page size: searchIndex 0 starts at 0, and
            // searchIndex 2 starts at 100.
            cMSearchDescription.searchResultPostion = (50 * searchIndex).ToString();

            cMSearchDescription.metadataList = new CMSearchDescriptionMetadataList[1];
            cMSearchDescription.metadataList[0] = new CMSearchDescriptionMetadataList();
            cMSearchDescription.metadataList[0].metadataDescriptor = "//recordType.meta.std-cgi.com/personDensity";

            // The object is serialized, then every occurrence of the type name is renamed in the
            // text. This turns both the opening and closing root tags into `CMSearchDescription`,
            // the element name the request is sent with.
            isapiRequest = ConfigUtilities.GetXmlFromSerializedObject(typeof(CMSearchDescriptionV2), cMSearchDescription);
            isapiRequest = isapiRequest.Replace("CMSearchDescriptionV2", "CMSearchDescription");

            return isapiRequest;

        }

        /// <summary>
        /// Maps a recording-type string to a result category by matching its upper-cased suffix, so
        /// the match ignores case. For example, ".../motionOrAlarm" becomes Motion. Any suffix not
        /// listed falls through to Other, and a null string throws on `ToUpper`.
        /// </summary>
        SearchResultType GetTypeFromString(string type)
        {
            SearchResultType resultType = SearchResultType.Other;
            string otype = type.ToUpper();
            if (otype.EndsWith("/SMART"))
            {
                resultType = SearchResultType.Vca;
            }
            else if (otype.EndsWith("/MOTION"))
            {
                resultType = SearchResultType.Motion;
            }
            else if (otype.EndsWith("/TIMING"))
            {
                resultType = SearchResultType.NormalVideo;
            }
            else if (otype.EndsWith("/MOTIONORALARM"))
            {
                // Both the "/MOTION" and "/MOTIONORALARM" suffixes are reported as Motion.
                resultType = SearchResultType.Motion;
            }
            else if (otype.EndsWith("/ALARM"))
            {
                resultType = SearchResultType.Alarms;
            }
            else if (otype.EndsWith("/TEXTIN"))
            {
                resultType = SearchResultType.Text;
            }
            else if (otype.EndsWith("/VEHICLEDETECTION"))
            {
                resultType = SearchResultType.LicensePlateSearch;

            }

            return resultType;
        }

        /// <summary>
        /// Reads the text between the first '_' and the first '&amp;' of the URL's detection part.
        /// The detection part starts after the first '@' if there is one, otherwise after the first
        /// '_'. For example, "x@a_PLATE&amp;b" gives detections "a_PLATE&amp;b", i1 = 1 and i2 = 7,
        /// so the result is "PLATE".
        /// </summary>
        string GetLicensePlateFromUrl(string playurl)
        {
            Console.WriteLine(playurl);
            string output = string.Empty;
            // 20180618T090428Z_1794-2_15164991_AL12111

            int i = 0;
            if (playurl.Contains("@"))
            {
                i = playurl.IndexOf('@');
            }
            else
            {
                // If the URL has neither '@' nor '_', IndexOf returns -1 and the next line keeps
                // the whole string.
                i = playurl.IndexOf('_');
            }
            string detections = playurl.Substring(i+1);
            // find 2nd _ ?
            int i1 = detections.IndexOf('_');
            int i2 = detections.IndexOf('&');
            // There must be a '&' after the '_' in the detection part. Otherwise the length passed
            // to Substring is negative and it throws ArgumentOutOfRangeException.
            output = detections.Substring(i1 + 1, i2 - i1 - 1);
            return output;
        }

        /// <summary>
        /// Exposes the `_deviceInfo` field directly, with no copy or validation.
        /// </summary>
        public DeviceInfo_V30 DeviceInfo
        {
            get { return _deviceInfo; }
            set { _deviceInfo = value; }
        }

        //timer and result for realtime anpr
        System.Timers.Timer timerAnprRealtime = new System.Timers.Timer();
        AnprRealTimeResult _anprRealTimeResult = new AnprRealTimeResult();


        /// <summary>
        /// The base driver is constructed first, then the configuration holder is created for the
        /// device type.
        /// </summary>
        public HikvisionNetraDriver(Device device)
            : base(device)
        {
            InitiateDeviceConfiguration(device);
        }

        

        #region Device and Camera configuration

        /// <summary>
        /// The alarm lists are given initial capacities of 16 and 4, not counts, so both start
        /// empty until the alarm configuration is read.
        /// </summary>
        protected void InitiateDeviceConfiguration(Device device)
        {
            _configurationDevice = new ConfigurationNetraDeviceInterop(device.Type, this);
            _configurationDevice.InputAlarms = new List<INET_DVR_ALARMINCFG>(16);
            _configurationDevice.OutputAlarms = new List<INET_DVR_ALARMOUTCFG>(4);
        }

        /// <summary>
        /// Only the Internal manufacturer is rewritten; every other manufacturer is passed
        /// unchanged to the base lookup.
        /// </summary>
        public override CameraModelInfo GetCameraModelInfo(EquipmentManufacturer manufacturer, string model, VideoCodec codec)
        {
            if (manufacturer ==EquipmentManufacturer.Internal)
            {
                // Netra ANPR built in cameras do not require explicit model configuration. UI parse module ids from model string for some reason TBA
                // so fake in Aritech. If this becomes a problem, they could potentially become change to interface driver specific `Internal`, giving the 
                // manufacturer name.
                manufacturer = EquipmentManufacturer.Aritech;
            }
            return base.GetCameraModelInfo(manufacturer, model, codec);
        }

        /// <summary>
        /// Builds the camera configuration form from the current `_configurationDevice`.
        /// `ConfigurationCameraGet` should have filled it for this camera, so the state normally
        /// holds that one camera at index 0.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            HikvisionStateDevice deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            deviceState.LoadState(_configurationDevice);

            // An XML round trip gives `_initialDeviceState` its own object graph, so edits the UI
            // makes to `deviceState` do not reach the snapshot that `ConfigurationCameraSet`
            // compares against.
            string xml = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            _initialDeviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), xml);

            _configurationNetraDeviceUiControl = new HikvisionNetraDeviceConfigurationUi(deviceState, camera);
            return new FormCameraConfiguration(this, camera) { ConfigurationControl = _configurationNetraDeviceUiControl };
        }

        /// <summary>
        /// Works like the camera form, but the state covers every camera in `_configurationDevice`
        /// and the form is the device-level one.
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            HikvisionStateDevice deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            deviceState.LoadState(_configurationDevice);

            string xml = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            _initialDeviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), xml);

            _configurationNetraDeviceUiControl = new HikvisionNetraDeviceConfigurationUi(deviceState);
            // Only NVR and hybrid devices get the IP camera manufacturer list, since only they
            // take IP cameras.
            if (this.Device.Capabilities.IsNvr || this.Device.Capabilities.IsHybrid)
                _configurationNetraDeviceUiControl.CameraManufacturers = CameraIpGetManufacturerInfoList();
            return new FormDeviceConfiguration() { ConfigurationControl = _configurationNetraDeviceUiControl, DeviceDriver = this };
        }

        /// <summary>
        /// Returns the bulk-configuration control. With no state given, it starts from a blank
        /// state sized with `DefaultCameras - 1` in BulkBlank mode; otherwise it edits the given
        /// state in BulkFromDevice mode. This method does not set `_initialDeviceState`.
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(object deviceStateObject)
        {
            ConfigMode mode = ConfigMode.BulkFromDevice;
            if (deviceStateObject == null)
            {
                HikvisionStateDevice deviceState = new HikvisionStateDevice(this, DefaultCameras - 1);
                deviceStateObject = deviceState;
                mode = ConfigMode.BulkBlank;
            }

            // A non-null argument must be a `HikvisionStateDevice`; any other type makes the cast
            // throw InvalidCastException.
            HikvisionStateDevice state = (HikvisionStateDevice)deviceStateObject;
            _configurationNetraDeviceUiControl = new HikvisionNetraDeviceConfigurationUi(state);
            _configurationNetraDeviceUiControl.ConfigMode = mode;
            return _configurationNetraDeviceUiControl;
        }

        protected override void ConfigurationCameraGet(Camera camera)
        {
            // Reads the general device settings first; the circular-recording flag that
            // `ConfigurationCameraSet` writes back lives in this config.
            _configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();

            // Only the selected camera is read, so `CameraConfiguration` holds exactly one entry,
            // and `ConfigurationCameraSet` addresses it as element 0.
            List<ConfigurationCameraInterop> cameraConfig = new List<ConfigurationCameraInterop>();
            ConfigurationCameraInterop curCameraConfig = GetCameraConfig(camera.Slot);
            cameraConfig.Add(curCameraConfig);
            _configurationDevice.CameraConfiguration = cameraConfig;


            _configurationDevice.DigitalInputConfiguration = GetDigitalInputConfiguration();
            _configurationDevice.DigitalOutputConfiguration = GetDigitalOutputConfiguration();

            _configurationDevice.InputAlarms = GetInputAlarms();
            _configurationDevice.OutputAlarms = GetOutputAlarms();
            _configurationDevice.AlarmAudioCfg = GetAlarmAudioConfig();
        }


        /// <summary>
        /// Reports valid while no configuration control has been built, and otherwise defers to the
        /// control's own check.
        /// </summary>
        public override bool ConfigurationCameraIsValid(Camera camera)
        {
            if (_configurationNetraDeviceUiControl == null)
                return true;
            else
                return _configurationNetraDeviceUiControl.IsDeviceValidData();


        }

        /// <summary>
        /// Expects `ConfigurationCameraGetUi` to have run first, since it uses the control it built
        /// and the snapshot in `_initialDeviceState`. The changing and changed events bracket the
        /// writes.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {


            FireConfigurationCameraChanging(camera);

            //save values from UI to object
            _configurationNetraDeviceUiControl.Save();

            HikvisionStateDevice deviceState = _configurationNetraDeviceUiControl.DeviceState;

            // The camera is written back only if camera 0 of the edited state differs from the
            // snapshot. When it does, the state is first copied into `_configurationDevice` so
            // that `SetCameraConfig` sends the edited values.
            if (!_initialDeviceState.Cameras[0].Equals(deviceState.Cameras[0]))
            {
                deviceState.SaveStateCamera(camera.Slot, _configurationDevice);

                ConfigurationCameraInterop configurationCameraInterop = _configurationDevice.CameraConfiguration[0];
                SetCameraConfig(configurationCameraInterop, false);
            }

            // This compares nullable values. If the value changed to null, the device
            // configuration is still sent, but with its existing RecycleRecord value.
            if (_initialDeviceState.SystemState.CircularRecording != deviceState.SystemState.CircularRecording)
            {
                // `Convert.ToUInt32` turns the flag into 1 for true and 0 for false.
                if (deviceState.SystemState.CircularRecording.HasValue)
                    _configurationDevice.DeviceConfig.RecycleRecord = Convert.ToUInt32(deviceState.SystemState.CircularRecording);

                SetDeviceConfiguration_V40(_configurationDevice.DeviceConfig);
            }

            // After a reboot, `camera.Settings` keeps its value; it is cleared only when no reboot
            // is needed.
            if (ConfigurationDeviceShouldReboot())
            {
                RebootDevice();
            }
            else
                camera.Settings = string.Empty;

            FireConfigurationCameraChanged(camera);
        }

        /// <summary>
        /// Collects every per-camera section for one camera number, with each read using the device
        /// channel index from `DeviceChannelIndex`. The result is always marked Enabled, so
        /// `SetCameraConfig` will process it.
        /// </summary>
        protected override ConfigurationCameraInterop GetCameraConfig(int cameraNumber)
        {
            ConfigurationCameraInterop cameraConfig = new ConfigurationCameraInterop(_configurationDevice, cameraNumber);
            cameraConfig.Enabled = true;

            int channelIndex = DeviceChannelIndex(cameraNumber);
            cameraConfig.DvrRecord = GetConfigurationForRecord_V30(channelIndex);
            cameraConfig.PictureConfig = GetConfigurationForPicture_V30(channelIndex);
            cameraConfig.VideoInputEffect = GetConfigForVideoInputEffect(channelIndex);
            cameraConfig.CompressionConfig = GetConfigurationForCompression_Para(channelIndex);
            // The compression and picture-capture abilities are read along with the settings so
            // the UI can offer only what the channel supports.
            cameraConfig.CompressionAbility = GetCameraAbilities_V30(channelIndex, CapabilityCommand.COMPRESSIONCFG_ABILITY_V30);
            cameraConfig.OSDCaptureConfig = Get_JPEG_CaptureConfig(channelIndex);
            cameraConfig.PicCaptureAbility = GetCameraAbilities(channelIndex, CapabilityCommand.PIC_CAPTURE_ABILITY);
            cameraConfig.PtzConfiguration = GetConfigurationForPtz_V30(channelIndex);

            // no text overlay for IP Cameras
            if (cameraNumber < 16)
                cameraConfig.TextOverlayConfig = GetConfigurationForTextOverlay_V30(channelIndex);

            return cameraConfig;
        }

        /// <summary>
        /// Reports whether any recording setting of the camera at this index differs between
        /// `_currentDeviceState` and `_initialDeviceState`, returning at the first difference. Both
        /// states must hold an entry at `cameraIndex`.
        /// </summary>
        protected bool IsCameraRecordChanged(int cameraIndex)
        {
            if (_currentDeviceState.Cameras[cameraIndex].PreEvent != _initialDeviceState.Cameras[cameraIndex].PreEvent)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PostEvent != _initialDeviceState.Cameras[cameraIndex].PostEvent)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsRecordingOn != _initialDeviceState.Cameras[cameraIndex].IsRecordingOn)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsRedundantOn != _initialDeviceState.Cameras[cameraIndex].IsRedundantOn)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsRecordAudio != _initialDeviceState.Cameras[cameraIndex].IsRecordAudio)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].ExpiredTime != _initialDeviceState.Cameras[cameraIndex].ExpiredTime)
                return true;

            // The schedule lists are compared as serialized XML, so two lists count as equal when
            // their entries have the same values in the same order, even if they are different
            // objects.
            string a = ConfigUtilities.GetXML(typeof(List<HikvisionStateCamera.HikvisionStateCameraSchedule>), _initialDeviceState.Cameras[cameraIndex].RecordingSchedules);
            string b = ConfigUtilities.GetXML(typeof(List<HikvisionStateCamera.HikvisionStateCameraSchedule>), _currentDeviceState.Cameras[cameraIndex].RecordingSchedules);
            if (!a.Equals(b))
                return true;

            return false;
        }

        /// <summary>
        /// Uses the same serialized comparison as the schedules, covering every compression entry
        /// of the camera.
        /// </summary>
        protected bool IsCameraCompressionChanged(int cameraIndex)
        {
            string a = ConfigUtilities.GetXML(typeof(List<HikvisionStateCamera.HikvisionStateCameraCompression>), _initialDeviceState.Cameras[cameraIndex].Compressions);
            string b = ConfigUtilities.GetXML(typeof(List<HikvisionStateCamera.HikvisionStateCameraCompression>), _currentDeviceState.Cameras[cameraIndex].Compressions);
            if (!a.Equals(b))
                return true;

            return false;
        }

        /// <summary>
        /// Compares the PTZ decoder address, type and serial-line settings field by field.
        /// </summary>
        protected bool IsCameraPTZChanged(int cameraIndex)
        {
            if (_currentDeviceState.Cameras[cameraIndex].PtzDecoderAddress != _initialDeviceState.Cameras[cameraIndex].PtzDecoderAddress)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzDecoderType != _initialDeviceState.Cameras[cameraIndex].PtzDecoderType)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzBaudRate != _initialDeviceState.Cameras[cameraIndex].PtzBaudRate)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzParity != _initialDeviceState.Cameras[cameraIndex].PtzParity)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzFlowControl != _initialDeviceState.Cameras[cameraIndex].PtzFlowControl)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzDataBits != _initialDeviceState.Cameras[cameraIndex].PtzDataBits)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].PtzStopBits != _initialDeviceState.Cameras[cameraIndex].PtzStopBits)
                return true;

            return false;
        }

        /// <summary>
        /// Compares the text-overlay lists by their serialized XML, so an entry changing order also
        /// counts as a change.
        /// </summary>
        protected bool IsCameraTextoverlayChanged(int cameraIndex)
        {
            string a = ConfigUtilities.GetXML(typeof(List<CameraTextOverlay>), _initialDeviceState.Cameras[cameraIndex].TextOverlayList);
            string b = ConfigUtilities.GetXML(typeof(List<CameraTextOverlay>), _currentDeviceState.Cameras[cameraIndex].TextOverlayList);

            if (!a.Equals(b))
                return true;

            return false;
        }

        /// <summary>
        /// Compares the video input mode and the four image adjustments.
        /// </summary>
        protected bool IsCameraVideoInputEffectChanged(int cameraIndex)
        {
            if (_currentDeviceState.Cameras[cameraIndex].VideoInputMode != _initialDeviceState.Cameras[cameraIndex].VideoInputMode)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].Brightness != _initialDeviceState.Cameras[cameraIndex].Brightness)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].Contrast != _initialDeviceState.Cameras[cameraIndex].Contrast)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].Saturation != _initialDeviceState.Cameras[cameraIndex].Saturation)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].Hue != _initialDeviceState.Cameras[cameraIndex].Hue)
                return true;

            return false;
        }

        /// <summary>
        /// Compares the snapshot quality and size chosen for the camera.
        /// </summary>
        protected bool IsCameraCaptureChanged(int cameraIndex)
        {
            if (_currentDeviceState.Cameras[cameraIndex].CaptureQuality != _initialDeviceState.Cameras[cameraIndex].CaptureQuality)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].CaptureSize != _initialDeviceState.Cameras[cameraIndex].CaptureSize)
                return true;

            return false;
        }

        /// <summary>
        /// Compares the image toggles, the on-screen title, date and weekday flags, the
        /// EnabledNewValue flag and the IPC mode.
        /// </summary>
        protected bool IsCameraOverlayChanged(int cameraIndex)
        {
            if (_currentDeviceState.Cameras[cameraIndex].VideoIrModeEnabled != _initialDeviceState.Cameras[cameraIndex].VideoIrModeEnabled)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].VideoAutoDefogEnabled != _initialDeviceState.Cameras[cameraIndex].VideoAutoDefogEnabled)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].VideoDayNightEnabled != _initialDeviceState.Cameras[cameraIndex].VideoDayNightEnabled)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].VideoMirrorMode != _initialDeviceState.Cameras[cameraIndex].VideoMirrorMode)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].VideoRotateImage != _initialDeviceState.Cameras[cameraIndex].VideoRotateImage)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsDisplayTitleAnalog != _initialDeviceState.Cameras[cameraIndex].IsDisplayTitleAnalog)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsShowDateTimeAnalog != _initialDeviceState.Cameras[cameraIndex].IsShowDateTimeAnalog)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IsDisplayWeekAnalog != _initialDeviceState.Cameras[cameraIndex].IsDisplayWeekAnalog)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].EnabledNewValue != _initialDeviceState.Cameras[cameraIndex].EnabledNewValue)
                return true;
            if (_currentDeviceState.Cameras[cameraIndex].IpcMode != _initialDeviceState.Cameras[cameraIndex].IpcMode)
                return true;

            return false;
        }

        /// <summary>
        /// Writes one camera's configuration to the device. The picture settings are written on
        /// every call; each other section is written only if its `IsCamera*Changed` check finds a
        /// difference. A disabled config is skipped and reported as success.
        /// </summary>
        protected override bool SetCameraConfig(ConfigurationCameraInterop cameraConfig, bool isBulk)
        {
            if (!cameraConfig.Enabled)
                return true;

            // this is hacky way to determine if user has choosen single analog channel from IP NVR or HybridDVR
            // Hybrid always reports MaxSupportedCameras instead of device Capabilities.AnalogCameras
            // and AnalogCameras does not work well for analog cameras because it does not report 32 as at this moment
            // cameraConfig.IsIPCamera is not available a this point
            // _currentDeviceState.Cameras.Count contains info about selected cameras when Analog channel is selected.

            // if device contains only one camera at this point, it has to be analog channel so use index 0 for channelIndex
            // for backward compatibility on IP NVR device, although it could work with index from cameraConfig.
            int channelIndex = DeviceChannelIndex(cameraConfig.ChannelNumber);
            int cameraIndex = (_currentDeviceState.Cameras.Count == 1) ? 0 : cameraConfig.ChannelNumber;

            NET_DVR_PICCFG_V30 pictureConfig = (NET_DVR_PICCFG_V30)cameraConfig.PictureConfig;
            // The picture settings are sent on every call, with no change check.
            SetConfigurationForPicture(pictureConfig, channelIndex, 0x3eb); //1003



            if (IsCameraRecordChanged(cameraIndex))
            {
                INET_DVR_RECORD record = cameraConfig.DvrRecord;
                SetConfigurationForRecord_V30(record, channelIndex);
            }

            if (IsCameraCompressionChanged(cameraIndex))
            {
                INET_DVR_COMPRESSIONCFG compression = cameraConfig.CompressionConfig;
                SetConfigurationForCompression_Para(compression, channelIndex);
            }

            if (IsCameraPTZChanged(cameraIndex))
            {
                INET_DVR_DECODERCFG ptz = cameraConfig.PtzConfiguration;
                SetConfigurationForPtz_V30(ptz, channelIndex);
            }


            // Text overlay is never written in bulk mode or for IP cameras, matching
            // `GetCameraConfig`, which reads overlays only for camera numbers below 16.
            if (!isBulk)
            {
                if (!cameraConfig.IsIPCamera && IsCameraTextoverlayChanged(cameraIndex))
                {
                    List<CameraTextOverlay> textOverlay = cameraConfig.TextOverlayConfig;
                    SetTextOverlay_V30(textOverlay, channelIndex);

                }
            }



            if (IsCameraVideoInputEffectChanged(cameraIndex))
            {
                SetConfigForVideoInputEffect(cameraConfig.VideoInputEffect, channelIndex);
            }

            // A changed capture setting is written only when the capture config reports a size
            // above zero.
            if (IsCameraCaptureChanged(cameraIndex) && cameraConfig.OSDCaptureConfig.Size > 0)
            {
                SetConfigForJPEGCaptureConfig(cameraConfig.OSDCaptureConfig, channelIndex);
            }



            // Returns true on every path, so the result does not tell whether the device accepted
            // any of the writes.
            return true;
        }

        /// <summary>
        /// Reads the full device configuration into `_configurationDevice`, starting with the
        /// general device settings and every camera. The network, notification, serial, time,
        /// holiday, text-insertion, disk, alarm-audio and advanced settings follow, and the digital
        /// alarm I/O is updated last.
        /// </summary>
        protected void CommonDeviceConfigurationGet()
        {
            _configurationDevice.DeviceConfig = GetDeviceConfiguration_V40();

            _configurationDevice.CameraConfiguration = GetCameraConfiguration(false);
            _configurationDevice.NetworkConfig = GetNetworkConfig();
            _configurationDevice.NotificationConfig = GetNotificationConfig_V30();
            _configurationDevice.SerialConfiguration = GetSerialConfig();
            _configurationDevice.DeviceDateTime = GetDeviceDateTime();
            _configurationDevice.DstConfiguration = GetDaylightSavingsTimeConfiguration();
            _configurationDevice.HolidaysConfig = GetDeviceHolidaysConfig();
            _configurationDevice.TextInsertionCfg = GetDeviceTextInsertConfig();
            _configurationDevice.HDDManagementCfg = GetDeviceHDDManagement();
            _configurationDevice.AlarmAudioCfg = GetAlarmAudioConfig();

            _configurationDevice.AdvNetConfig = GetNetraAdvancedNetworkConfig();
            _configurationDevice.AdvSysConfig = GetNetraAdvanceSystemConfig();

            UpdateDigitalAlarmIO();


        }

        /// <summary>
        /// The zero-channel stream config is read before the shared device read.
        /// </summary>
        protected override void ConfigurationDeviceGet()
        {
            _configurationDevice.VStreamConfig = GetZeroChannelConfig();

            CommonDeviceConfigurationGet();
        }


        /// <summary>
        /// Same rule as `ConfigurationCameraIsValid`: valid until a configuration control exists,
        /// then the control decides.
        /// </summary>
        public override bool ConfigurationDeviceIsValid()
        {
            if (_configurationNetraDeviceUiControl == null)
                return true;
            else
                return _configurationNetraDeviceUiControl.IsDeviceValidData();
        }

        #endregion

    }
}
