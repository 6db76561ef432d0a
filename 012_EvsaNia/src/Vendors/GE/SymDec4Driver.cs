using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Timers;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// contours the GE Symmetry Decoder 4.0 code
    /// </summary>
    public class SymDec4Driver : SymDriver
    {
        #region CONSTANTS & ENUMERATIONS

        /// <summary>
        /// unique definition of this device type
        /// </summary>
        public const DeviceType Type = DeviceType.SymDec4;

        #endregion CONSTANTS & ENUMERATIONS

        #region FIELDS

        private SymDec4StateDevice _deviceState;
        private SymDec4StateDevice _deviceStateInitial;
        private SymDec4DeviceConfigurationUi _deviceConfigUi;

        #endregion FIELDS

        #region PUBLIC METHODS
        #region CONFIGURATION
        /// <summary>
        /// gets configuration information for device
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {
            ConfigurationDeviceGet();
            FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// This method is called by a UI manager that is requesting UI management for a 
        /// camera configuration.  This method 1st needs to create an instance of the 
        /// UI manager with state information that it should use to manage its UI.
        /// This method then needs to retrieve a copy of itself (driver) and create its 
        /// own state object.
        /// After that this method returns a form that allows the caller to display the UI.
        /// The UI needs to have a Save button that invokes the set configuration method.
        /// A cancel button can be used to simply close the UI.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            // validate camera number
            if (camera.Number >= 4)
            {
                return null;
            }

            // Builds the editable state from the last raw message received. A configuration get
            // must have run before this, or the state reflects stale or empty data.
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);
            string xmlString = _deviceState.GetXmlFromSerializedObject();
            try
            {
                // Round-tripping through XML gives an independent copy of the state as it was
                // first read. Later Equals and reboot checks compare against this copy, so it must
                // not share objects with _deviceState.
                _deviceStateInitial = (SymDec4StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(SymDec4StateDevice), xmlString);
            }
            catch (Exception e)
            {
                FireLogInfo("Couldn't deserialize device xml state.");
                throw new Exception("Couldn't deserialize device xml state.", e);
            }
            // The UI edits _deviceState in place, and Save() is what copies control values into
            // it.
            _deviceConfigUi = new SymDec4DeviceConfigurationUi(_deviceState, camera);

            return new FormCameraConfiguration(this, camera) { ConfigurationControl = _deviceConfigUi };
        }

        /// <summary>
        /// sets configuration information for device
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            // capture current state from UI, if valid persist
            if (_deviceConfigUi.Save())
            {
                // Make sure new device state differs from the original device state
                if (_deviceState.Equals(_deviceStateInitial))
                {
                    return;
                }
                // write value blocks with new state
                _deviceState.ConfigurationWrite();
                Byte[] cmd = ProtocolRawData.SendComboBlockData(_deviceState.ConfigBlocks,
                                                                _deviceState.RawData,
                                                                _deviceState.RawDataLength,
                                                                _deviceState.RawDataStartIndex);
                // send command
                _geSocketCommandAndControl.SendSync(cmd);
                // The reboot check compares against the initial copy, which is not refreshed after
                // the send. The check must come after the write because it calls Save again on the
                // UI.
                if (ConfigurationDeviceShouldReboot() == true)
                {
                    RebootDevice();
                }
                // An empty Settings string is what tells the caller the camera settings changed
                // and need re-reading.
                camera.Settings = String.Empty; // so upper layer knows settings have been modified.
                UpdateDeviceCameraTitles();
                FireConfigurationCameraChanged(camera);
            }
            else
            {
                FireException(new Exception("Configuration can not be saved."));
            }
        }

        /// <summary>
        /// returns a boolean value indicating if the UI form contains valid data as determined 
        /// by the specific device driver (vendor)
        /// </summary>
        public override bool ConfigurationDeviceIsValid()
        {
            return _deviceConfigUi.IsDeviceValidData();
        }

        /// <summary>
        /// indicates if there have been changes to the state 
        /// that the device may need
        /// </summary>
        public override bool ConfigurationDeviceHasChanged()
        {
            // Save is called first so the comparison sees the latest values from the controls, not
            // the last saved ones.
            _deviceConfigUi.Save();
            return !_deviceState.Equals(_deviceStateInitial);
        }

        /// <summary>
        /// indicates if a device should be rebooted due to setting changes
        /// </summary>
        public override bool ConfigurationDeviceShouldReboot()
        {
            // In the bulk path no UI may exist, so the comparison then uses the state as it
            // stands.
            if(_deviceConfigUi != null)
            {
                _deviceConfigUi.Save();
            }
            return _deviceState.ShouldRebootDevice(_deviceStateInitial);
        }

        /// <summary>
        /// gets configuration information for device
        /// </summary>
        public override void ConfigurationDeviceRetrieve()
        {
            ConfigurationDeviceGet();
            FireConfigurationDeviceRetrieved(Device);
        }

        /// <summary>
        /// retrieves the device state in preparation for a bulk save operation
        /// </summary>
        public override void ConfigurationDeviceBulkRetrieve()
        {
            ConfigurationDeviceGet();
            // A new state and its independent initial copy are built from the fresh raw data. The
            // XML is also stored on Device for the bulk save.
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);
            string xmlString = _deviceState.GetXmlFromSerializedObject();
            _deviceStateInitial = (SymDec4StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(SymDec4StateDevice), xmlString);
            Device.Settings = xmlString;
            Device.SettingsObject = _deviceState;
            FireConfigurationDeviceBulkRetrieved(Device);
        }

        /// <summary>
        /// sets configuration information for device
        /// </summary>
        public override void ConfigurationDeviceSet()
        {
            // capture current state from UI, if valid persist
            if (_deviceConfigUi.Save())
            {
                // Make sure new device state differs from the original device state
                if (_deviceState.Equals(_deviceStateInitial))
                {
                    return;
                }
                // Listeners are told before anything is written, so they can react before the
                // device changes.
                FireConfigurationDeviceChanging(Device);
                // write value blocks with new state
                _deviceState.ConfigurationWrite();
                // This step relies on the initial copy to mark which blocks need a device reset.
                // It must follow ConfigurationWrite and precede building the command.
                _deviceState.UpdateBlockToResetDevice(_deviceStateInitial);
                Byte[] cmd = ProtocolRawData.SendComboBlockData(_deviceState.ConfigBlocks,
                                                                _deviceState.RawData,
                                                                _deviceState.RawDataLength,
                                                                _deviceState.RawDataStartIndex);
                // send command
                _geSocketCommandAndControl.SendSync(cmd);
                if (ConfigurationDeviceShouldReboot() == true)
                {
                    RebootDevice();
                }
                UpdateDeviceCameraTitles();
                // If the user changed the clock, the stored offset between PC and recorder is
                // recalculated from the new state.
                if(_deviceState.SystemState.DateTimeHasChanged == true)
                {
                    UpdateDeviceTime();
                }
                FireConfigurationDeviceChanged(Device);
            }
            else
            {
                FireException(new Exception("Configuration can not be saved."));
            }
        }

        /// <summary>
        /// used by methods that need a device state from which to obtain information
        /// as configuration data;in this case the raw binary data of a set of settings from the 
        /// DVR is parsed to create a device state object
        /// </summary>
        public override void CreateDeviceStateFromRawData()
        {
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);
        }

        /// <summary>
        /// obtain the 'time' from the device; depending on the device this may be the current device time or a setting
        /// that specifically represents time, for example: Year + ':' + Month + ':' + Day + ':' + '<TimeZone>' + ':' + <Hour> + ':' + Minutes + ':' + Seconds;
        /// result the device time is stored in a field: _deviceTimeSpan; this field is used to determine the device time in subsequent SetDeviceTime methods
        /// device time is compared to the current system time to determine difference in time which is stored in a device value for later use
        /// </summary>
        public override void UpdateDeviceTime()
        {
            // The time span is only updated when the year is present. Month, day and time fields
            // are then read without a null check, so all of them are expected to be present.
            if (_deviceState.SystemState.DateCurrentYear != null)
            {
                // The device stores the year as an offset from 2000, so a stored 13 becomes 2013.
                int year = 2000 + (int)_deviceState.SystemState.DateCurrentYear.Value;
                DateTime tempTime = new DateTime(year,
                                                 (int)_deviceState.SystemState.DateCurrentMonth.Value,
                                                 (int)_deviceState.SystemState.DateCurrentDay.Value,
                                                 (int)_deviceState.SystemState.TimeCurrentHour.Value,
                                                 (int)_deviceState.SystemState.TimeCurrentMinute.Value,
                                                 (int)_deviceState.SystemState.TimeCurrentSecond.Value);
                DateTime sysTime = DateTime.Now;
                // A positive span means the recorder clock is behind the PC clock. The sign has to
                // match how _deviceTimeSpan is read elsewhere.
                _deviceTimeSpan = sysTime.Subtract(tempTime);
            }
        }

        /// <summary>
        /// method updates the device cameras with the titles stored in device state
        /// </summary>
        public override void UpdateDeviceCameraTitles()
        {
            // Assumes both Device.Cameras and CamerasState hold at least _numberOfCameras entries.
            for (int i = 0; i < _numberOfCameras; i++)
            {
                Device.Cameras[i].Title = _deviceState.CamerasState[i].GeneralSettings.Title;
            }
        }

        /// <summary>
        /// if data is required by the device driver for saving device state information obtains that data
        /// </summary>
        public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            // The control must be a SymDec4DeviceConfigurationUi; any other type makes the cast
            // throw.
            _deviceConfigUi = (SymDec4DeviceConfigurationUi)configControl;
            // Invalid input leaves Device.Settings untouched and returns false.
            if (!ConfigurationDeviceIsValid())
            {
                return false;
            }
            _deviceConfigUi.Save();
            // Writing the raw blocks before serializing keeps the raw data consistent with the
            // field values saved in the XML.
            _deviceConfigUi.DeviceState.ConfigurationWrite();
            Device.Settings = _deviceConfigUi.DeviceState.GetXmlFromSerializedObject();
            return true;
        }

        /// <summary>
        /// sets a device based on the SettingsObject of a Device class
        /// </summary>
        /// <param name="deviceStateXML"></param>
        public override void ConfigurationDeviceBulkSet(Object deviceStateXML)
        {
            // Bulk sets pass false; file uploads pass true. The flag changes what
            // SaveStateDeviceTo copies.
            this.ConfigurationDeviceSetFromXml(deviceStateXML, false);
        }
        /// <summary>
        /// sets configuration information for device with the information in
        /// the xml passed in.  It is assumed that that the device settings
        /// passed in are valid do not need to be checked at this level.
        /// </summary>
        /// <param name="deviceStateXML"></param>
        private void ConfigurationDeviceSetFromXml(Object deviceStateXML,
                                                   Boolean isConfigFile)
        {
            SymDec4StateDevice deviceSavedState = null;
            try
            {
                deviceSavedState = (SymDec4StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(SymDec4StateDevice), 
                                                                                                   (string)deviceStateXML);
            }
            catch (Exception e)
            {
                FireLogInfo(string.Format("Couldn't create device state from configuration file. {0}", e.Message));
                throw new Exception("Couldn't create device state from configuration file.", e);
            }
            // make sure the file contains a device settings not for another device type
            if (deviceSavedState.SysInfoDeviceModel != "SymDec4")
            {
                FireLogInfo("Device type from configuration file is not a SymDec4.");
                throw new Exception("Device type from configuration file is not a SymDec4.");
            }

            // The device's current settings are read first, so values not in the saved state keep
            // their present values. The initial copy lets the reboot check compare against what
            // the device had.
            ConfigurationDeviceGet();
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);
            string deviceCurrentXmlString = _deviceState.GetXmlFromSerializedObject();
            _deviceStateInitial = (SymDec4StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(SymDec4StateDevice),
                                                                                                    deviceCurrentXmlString);
            // Copies saved values onto the live state. isConfigFile decides which settings take
            // part in the copy.
            deviceSavedState.SaveStateDeviceTo(_deviceState, isConfigFile);

            // Map device saved state value blocks to device state
            _deviceState.ConfigurationWrite();

            // send configuration updates to device
            UpdateDeviceCameraTitles();
            Byte[] cmd = ProtocolRawData.SendComboBlockData(_deviceState.ConfigBlocks,
                                                            _deviceState.RawData,
                                                            _deviceState.RawDataLength,
                                                            _deviceState.RawDataStartIndex);
            _geSocketCommandAndControl.SendSync(cmd);
            if (ConfigurationDeviceShouldReboot() == true)
            {
                RebootDevice();
            }
            FireConfigurationDeviceChanged(Device);
        }

        /// <summary>
        /// This method is called by a UI manager that is requesting UI management for a 
        /// device configuration.  This method 1st needs to create an instance of the 
        /// UI manager with state information that it should use to manage its UI.
        /// This method then needs to retrieve a copy of itself (driver) and create its 
        /// own state object.
        /// After that this method returns a form that allows the caller to display the UI.
        /// The UI needs to have a Save button that invokes the set configuration method.
        /// A cancel button can be used to simply close the UI.
        /// </summary>
        public override Form ConfigurationDeviceGetUi()
        {
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);

            string xmlString = _deviceState.GetXmlFromSerializedObject();
            try
            {
                _deviceStateInitial = (SymDec4StateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(SymDec4StateDevice), xmlString);
            }
            catch (Exception e)
            {
                FireLogInfo("Couldn't deserialize device xml state.");
                throw new Exception("Couldn't deserialize device xml state.", e);
            }
            // A null camera means the UI edits device-wide settings rather than a single camera.
            _deviceConfigUi = new SymDec4DeviceConfigurationUi(_deviceState, (Camera)null);
            return new FormDeviceConfiguration { DeviceDriver = this, ConfigurationControl = _deviceConfigUi };
        }

        /// <summary>
        /// used by UI manager to which device XML settings are passed and required 
        /// any UI resulting from this bulk configuration will be created and returned
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(Object deviceStateObject)
        {
            ConfigMode mode = ConfigMode.BulkFromDevice;
            // With no state given, a blank state not tied to raw device data is created, and the
            // UI runs in blank-bulk mode.
            if (deviceStateObject == null)
            {
                _deviceState = new SymDec4StateDevice(this);
                deviceStateObject = _deviceState;
                mode = ConfigMode.BulkBlank;
            }
            _deviceState = (SymDec4StateDevice)deviceStateObject;
            _deviceConfigUi = new SymDec4DeviceConfigurationUi(_deviceState, null, mode);
            return _deviceConfigUi;
        }


        #region CONFIGURATION FILES

        /// <summary>
        /// gets the configuration from the device and saves it as xml into the filename specified.
        /// </summary>
        public override void ConfigurationDeviceFileDownload(string filename)
        {
            ConfigurationDeviceGet();
            _deviceState = new SymDec4StateDevice(this, _socketMessage.MessageData);
            string xmlString = _deviceState.GetXmlFromSerializedObject();
            XmlDocument doc = new XmlDocument();
            // Loading into XmlDocument before saving checks that the string is well formed. The
            // file gets the serialized state as is.
            doc.LoadXml(xmlString);
            doc.Save(filename);
            FireConfigurationDeviceFileDownloaded(Device, filename);
        }

        /// <summary>
        /// opens and reads a configuration file reverting it back to a bulk save state
        /// The device type knows how to format and manage configuration file contents.
        /// the file must a valid UltraViewConfiguration file type with the appropriate device type
        /// for the selected file type
        /// </summary>
        /// <param name="filename"></param>
        public override void ConfigurationDeviceFileUpload(string filename)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external entities and DTDs referenced by the file are not fetched
            // while loading.
            doc.XmlResolver = null;
            try
            {
                doc.Load(filename);
            }
            catch (XmlException e)
            {
                FireLogInfo(string.Format("Couldn't load xml file. {0}", e.Message));
                throw new Exception("Couldn't deserialize deviceStateXML", e);
            }
            // The document is written back to a string because ConfigurationDeviceSetFromXml
            // deserializes from text.
            StringWriter sw = new StringWriter();
            XmlTextWriter xw = new XmlTextWriter(sw);
            doc.WriteTo(xw);
            string xmlString = sw.ToString();
            // true marks the data as coming from a configuration file rather than from a bulk set.
            ConfigurationDeviceSetFromXml(xmlString, true);
            FireConfigurationDeviceFileUploaded(Device, filename);
        }

        /// <summary>
        /// gets estimated file size of a device-formated video file from the device archive
        /// </summary>
        public override Int64 ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            int fpsIndex = 0;
            float bitRate = 0;
            // Fetches fresh raw data and rebuilds the device state, so the estimate uses the
            // recorder's current settings rather than any edit in progress.
            ConfigurationDeviceGet();
            CreateDeviceStateFromRawData();
            TimeSpan span = endTime.Subtract(startTime);
            // The camera number indexes CamerasState directly, so it must be below the number of
            // camera states the device reported.
            int recordingProfile = (int)_deviceState.CamerasState[video.Camera.Number].RecordingSettings.MpegSetting.Value;
            // The profile value indexes RecordingMpegSettings, and the resolution found there is
            // the first index into the bitrate table.
            int resolutionIndex = (int)_deviceState.SystemState.RecordingMpegSettings[recordingProfile].Resolution.Value;
            // The profile's frame rate is split evenly across all cameras, so each camera's rate
            // is the shared rate divided by NumberOfCameras. Example: 30 over 4 cameras gives 7.5.
            float fps = (float)_deviceState.SystemState.RecordingMpegSettings[recordingProfile].FrameRate.Value/(float)_deviceState.NumberOfCameras;
            // NTSC and PAL have separate frame-rate steps and bitrate tables, so the fps index
            // must come from the helper that matches the table it is used with.
            if (_diagnostics.VideoFormat == SymFormat.NTSC)
            {
                fpsIndex = Utilities.GetSymDecFpsIndexNtsc(fps);
                bitRate = SymDecBitratesNtscInMbps[resolutionIndex, fpsIndex];
            }
            else
            {
                fpsIndex = Utilities.GetSymDecFpsIndexPal(fps);
                bitRate = SymDecBitratesPalInMbps[resolutionIndex, fpsIndex];
            }
            // Bytes are bit rate times seconds times 0x020000 (131072). Example: 2 Mbps for 60 s
            // gives 2 * 60 * 131072 = 15,728,640 bytes.
            Int64 baseBytes = (Int64)(bitRate * span.TotalSeconds * (double)0x020000);
            // Adds 5% to the base size. For 15,728,640 bytes that adds 786,432, for a total of
            // 16,515,072. The float cast loses precision on very large exports.
            return baseBytes + (Int64)(((float)baseBytes) * 0.05f); //plus 5%

        }
        #endregion

        #endregion CONFIGURATION

        #endregion PUBLIC METHODS

        #region CONSTRUCTORS

        /// <summary>
        /// constructor: initializes a new instance of the class for the given device
        /// </summary>
        /// <param name="device"></param>
        public SymDec4Driver(Device device) : base(device)
        {
            SetSupportedFeatures();
        }
        /// <summary>
        /// provides the set of capabilities supported by this driver
        /// </summary>
        protected void SetSupportedFeatures()
        {
            // initialize driver capabilities
            _deviceCapabilities = new DeviceCapabilities();
            Device.Capabilities = _deviceCapabilities;

            // These limits are what callers use to cap connections and password input for this
            // recorder.
            _deviceCapabilities.MaxCommandControlConnections = 2;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 4;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 4;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 4;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 4;

            _deviceCapabilities.MaxPasswordLength = 4;
            _deviceCapabilities.PasswordIsOptional = true;
            _deviceCapabilities.DefaultPort = 1024;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.Udp };

            // Rewind and fast-forward offer the same speed multipliers, and index 0 (4x) is the
            // default.
            _deviceCapabilities.PlaybackRewindSpeeds = new float[] { 4, 8, 16, 32, 64, 100, 300 };
            _deviceCapabilities.PlaybackRewindSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackFastForwardSpeeds = new float[] { 4, 8, 16, 32, 64, 100, 300 };
            _deviceCapabilities.PlaybackFastForwardSpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackPlaySpeeds = new[] { 1.0f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            // the following supports the capablities of the device/product/driver.
            // the array indicates the various formats supported by a given device
            // the ordinal position of the indicated item determines the index into the array for builder drop down lists
            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;

            _deviceCapabilities.LiveLocalRecording = true;

            _deviceCapabilities.PtzFocus = false;
            _deviceCapabilities.PtzIris = false;
            _deviceCapabilities.PtzPresetsGet = false;
            _deviceCapabilities.PtzPresetsSet = false;
            _deviceCapabilities.PtzPan = false;
            _deviceCapabilities.PtzTilt = false;
            _deviceCapabilities.PtzZoom = false;

            _deviceCapabilities.AudioInputs = 4;
            _deviceCapabilities.AudioOutputs = 1;

            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            _deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };

            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;

            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };

            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new[] { "mpc", "SymDec4.video" };

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = false;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = true;
            _deviceCapabilities.SearchForText = false;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;

            // The flags are combined, so both in-band and out-of-band POS text are reported as
            // supported.
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;
            _deviceCapabilities.TextOverlay = true;
            _deviceCapabilities.TextOverlaySaveToDevice = true;
        }
        #endregion CONSTRUCTORS
        #region OVERRIDES
        public override void FirmwareUpload(string firmwareFilepath)
        {
            if (String.IsNullOrEmpty(firmwareFilepath))
            {
                // A null or empty path is rejected before any upload event is raised.
                throw new ArgumentNullException("Invalid file path");
            }
            // Progress is reported as 1 before the file is read, so listeners see the upload as
            // started.
            FireFirmwareUploading(Device, 1);
            ClipFile clipFile = new ClipFile();
            // A nonzero return from OpenFileRead means the read failed and no command is sent.
            if (clipFile.OpenFileRead(firmwareFilepath) != 0)
            {
                throw new Exception("Firmware file read failed.");
            }
            clipFile.OpenFileRead(firmwareFilepath);
            Byte[] cmd = ProtocolRawData.UpgradeVSRSoftwareMessage(clipFile);
            // Without a command connection the message is not sent, but the completion timer still
            // starts.
            if (_geSocketCommandAndControl != null)
            {
                _geSocketCommandAndControl.SendAndDontWaitForResponse(cmd);
            }//end if
            // Completion is assumed five minutes after sending, since the recorder is not awaited
            // for a response.
            _firmwareUpgradeEndTime = DateTime.Now.AddMinutes(5);
            TimeSpan span = _firmwareUpgradeEndTime - DateTime.Now;
            _firmwareUpgradeTime = new System.Timers.Timer(span.TotalMilliseconds);
            _firmwareUpgradeTime.Elapsed += new ElapsedEventHandler(FirmwareSuccessfullyUpgradedTimer_Elapsed);
            // Setting Interval to 500 replaces the span passed to the constructor, so the handler
            // fires every half second. It is presumably there to check against
            // _firmwareUpgradeEndTime.
            _firmwareUpgradeTime.Interval = 500;
            _firmwareUpgradeTime.Start();
        }
        #endregion
    }//end class
}//end namespace
