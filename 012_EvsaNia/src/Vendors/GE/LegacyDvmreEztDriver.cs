using System;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Driver for the DvmreEzt recorder model: it states the model's capabilities, hosts its
    /// settings form and applies a saved configuration file to the device.
    /// </summary>
    public class LegacyDvmreEztDriver : LegacyDriver
    {
        #region LegacyDvmreEztDriver-specific methods

        public const DeviceType Type = DeviceType.DvmreEzt;

        public override UserControl GetDeviceUi(LegacyStateDevice deviceState,
                Camera camera, ConfigMode configMode)
        {
            // The form is kept in _deviceConfigUi so the later state, save and validation calls
            // can reach it; each call here replaces the previous form.
            _deviceConfigUi = new LegacyDvmreEztDeviceConfigurationUi(deviceState, camera, configMode);
            return _deviceConfigUi;
        }

        /// <summary>
        /// Casts _deviceConfigUi to the DvmreEzt form, so GetDeviceUi must have run first or this
        /// throws.
        /// </summary>
        public override LegacyStateDevice GetDeviceStateFromUi()
        {
            // This method should be called only after the user has clicked the "OK" button
            // on the GUI, at which time this function would be called by one of the FenvoBex.Designer classes.
            return (((LegacyDvmreEztDeviceConfigurationUi)this._deviceConfigUi).DeviceState);
        }

        public override bool SaveDeviceUi()
        {
            return (((LegacyDvmreEztDeviceConfigurationUi)this._deviceConfigUi).Save());
        }

        public override bool IsDeviceValidData()
        {
            return (((LegacyDvmreEztDeviceConfigurationUi)this._deviceConfigUi).IsDeviceValidData());
        }

        /// <summary>
        /// Applies a configuration file to the device. The file state is merged over the state read
        /// live from the device, so settings the file lacks keep the device's current values.
        /// </summary>
        public override void ConfigurationDeviceSetFromXml(Object deviceStateXML)
        {
            // The deviceState xml that was found in the CMI file is transformed into a
            // DordaLiaDevice State Configuration object.
            LegacyStateDevice deviceStateToApplyToDevice = null;
            try
            {
                // The argument must be a String holding serialized LegacyStateDevice XML; any
                // other type fails the cast and is reported through the catch below.
                deviceStateToApplyToDevice = (LegacyStateDevice)
                    ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), (String)deviceStateXML);
            }
            catch (Exception ex)
            {
                FireLogInfo(String.Format("Couldn't create device state from configuration file. {0}", ex.Message));
                // The failure is logged first and then rethrown with the original exception kept
                // as the inner one, so the caller sees the cause.
                throw new Exception("Couldn't create device state from configuration file.", ex);
            }
            // Files saved from another recorder model are rejected before any connection is
            // opened, so a wrong file never reaches the device.
            if (!Utilities.IsLegacyDvmreEzt(deviceStateToApplyToDevice.SysInfoDeviceModel))
            {
                FireLogInfo(String.Format("Device ({0}) from configuration file is not a DvmreEzt.", deviceStateToApplyToDevice.SysInfoDeviceModel));
                throw new Exception(String.Format("Device ({0}) from configuration file is not a DvmreEzt.", deviceStateToApplyToDevice.SysInfoDeviceModel));
            }

            // The software will connect to the device and pull the current configuration.
            // Only the command and control socket is required here because we don't need to retrieve video.
            ConnectOnCommandAndControlSocket(false);
            try
            {

            // Using the connection we retrieve the device'state configuration.
            ConfigurationDeviceGet();

            // The raw data are transformed into an DordaLiaDevice State object.
            CreateDeviceStateFromRawData();

            // This is an alias, not a copy: writing into _deviceStateToSend also changes
            // _deviceState.
            this._deviceStateToSend = this._deviceState;

            // The deviceStateToApplyToDevice, which is the object which has been retrieved from the CMI file, is then saved into the _deviceStateToSend.
            deviceStateToApplyToDevice.SaveStateDeviceTo(this._deviceStateToSend, true);

            // The new state of the device is reflected on the device itself.
            _deviceStateToSend.ConfigurationWrite();

            // Camera titles are refreshed from the state just written, so the application shows
            // the titles the device now holds.
            this.UpdateDeviceCameraTitles(_deviceStateToSend);

            // A specific blcok of configuration can be applied here. For instance the password which have not been stored into the file system for security reasons.
            ConfigurationDeviceSpecificBlocksSet();

            }
            finally
            {
                // The command and control connection is closed whether or not the configuration was applied.
                DisconnectCommandAndControlSocket();
            }

            // Fire an event to the application which was requesting to send this configuration in order to let them know that the task is finished.
            this.FireConfigurationDeviceChanged(this.Device);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Capabilities are set before the per-camera entries are created, so the device carries
        /// them as soon as the driver exists.
        /// </summary>
        public LegacyDvmreEztDriver(Device device)
            : base(device)
        {
            SetSupportedFeatures();

            // Given a newly constructed driver, this client needs to have per-camera data.
            foreach (Camera camera in device.Cameras)
            {
                // Only cameras present at construction get an entry; cameras added to the device
                // later have none in _cameraData.
                this._cameraData.Add(camera, new LegacyDriver.CameraData());
            }
        }

        #endregion

        #region Implementation

        /// <summary>
        /// Fills the capability set for this model and attaches it to the device at once, so
        /// callers reading _device.Capabilities see the same object being filled.
        /// </summary>
        protected void SetSupportedFeatures()
        {
            // Device capabilities specific to the client
            _deviceCapabilities = new DeviceCapabilities();
            _device.Capabilities = _deviceCapabilities;


            _deviceCapabilities.MaxCommandControlConnections = 1;
            _deviceCapabilities.MaxLiveConnectionsPerDevice = 16;
            _deviceCapabilities.MaxPlaybackConnectionsPerDevice = 1;
            _deviceCapabilities.MaxVideoConnectionsPerCamera = 16;
            _deviceCapabilities.MaxVideoConnectionsPerDevice = 16;
            _deviceCapabilities.PasswordIsOptional = true;
            _deviceCapabilities.UsernameIsOptional = true;
            _deviceCapabilities.MaxPasswordLength = 32;
            _deviceCapabilities.MaxUserNameLength = 32;
            _deviceCapabilities.DefaultPort = 1024;
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] { VideoStreamingProtocol.WaveletWaveJet };

            // The common features are applied in the middle of this list, so any value set after
            // this call overrides a common default of the same name.
            SetCommonSupportedFeatures(_deviceCapabilities);

            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
            // Default index 1 selects 2048 kbps; an index must stay within its array, so the
            // default has to change whenever an array is shortened.
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 1;
            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 1;
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1.0f, 0.75f, 0.5f, 0.25f, 0.15f, 0.075f, 0.0375f };
            // Index 0 selects the 1.0 speed, the first entry of a list ordered from fastest to
            // slowest.
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PtzPresets = 127;
            _deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            // Index 11 in a list starting at 1 selects speed 12 of 15.
            _deviceCapabilities.PtzSpeedsDefaultIndex = 11;
            _deviceCapabilities.PtzFocus = true;
            _deviceCapabilities.PtzIris = true;
            _deviceCapabilities.PtzPresetsGet = true;
            _deviceCapabilities.PtzPresetsSet = true;
            _deviceCapabilities.PtzPan = true;
            _deviceCapabilities.PtzTilt = true;
            _deviceCapabilities.PtzZoom = true;
            _deviceCapabilities.AudioInputs = 1;
            _deviceCapabilities.AudioOutputs = 0;
            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;
            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            _deviceCapabilities.ConfigurationFileExtension = new String[] { "cfg" };
            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.FirmwareFileExtension = new String[] { "bin" };
            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            _deviceCapabilities.ExportedVideoFileExtensions = new String[] { "wvf", "DvmreEzt.video" };
            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = true;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.RequiresNotificationPolling = false;
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.IsDvr = true;
            _deviceCapabilities.PlaybackSynchronous = true;
            // The flags are combined with a bitwise OR, so both the in-band and the out-of-band
            // mode are reported.
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;

            // Here, we also indicate that the device can do text overlays. This is a GE DVMRe EZT-specific
            // feature that isn't part of every DeviceCapabilities set.
            _deviceCapabilities.TextOverlay = true;

        }

        #endregion

    }

}
