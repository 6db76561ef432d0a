using System;
using System.Security.Cryptography;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Xml;
using System.Xml.Serialization;
using EvsaNia.Vendors.DynaColor;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Driver for DvmreCT recorders. It declares the model's capabilities and routes the settings
    /// screen calls to a LegacyDvmreCtDeviceConfigurationUi, so GetDeviceUi must run before the
    /// other UI methods, which cast _deviceConfigUi to that type.
    /// </summary>
    public class LegacyDvmreCtDriver : LegacyDriver
    {
        public const DeviceType Type = DeviceType.DvmreCt;

        #region Constructors
        /// <summary>
        /// Capabilities are set before the camera loop, so _device.Capabilities is already assigned
        /// when per-camera data is created.
        /// </summary>
        public LegacyDvmreCtDriver(Device device)
            : base(device)
        {
            SetSupportedFeatures();

            #region Initialize Camera Data

            foreach (Camera camera in device.Cameras)
            {
                // One CameraData entry per camera. A camera listed twice in device.Cameras would
                // make Dictionary-style Add throw on the duplicate key.
                _cameraData.Add(camera, new CameraData());
            }

            #endregion
        }
        #endregion

        #region Driver Methods

        #region SetSupportedFeatures

        /// <summary>
        /// Replaces any earlier capabilities object and assigns the new one to the device first, so
        /// later edits land on the instance the device holds.
        /// </summary>
        protected void SetSupportedFeatures()
        {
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

            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] 
                                                            { 
                                                                VideoStreamingProtocol.WaveletWaveJet      
                                                            };

            // The model-specific values set after this call override any common defaults for the
            // same properties. Values set before it can be overwritten by the common settings.
            SetCommonSupportedFeatures( _deviceCapabilities);

            // Default index 0 selects full speed (1f). Each speed is a fraction of real time, so
            // 0.5f plays one second of video in two.
            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1f, 0.75f, 0.5f, 0.25f, 0.15f, 0.075f, 0.0375f };
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 0;
            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
            // Default index 1 selects 2048 kbps, the higher of the two playback rates; the live
            // list below uses the same rule.
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 1;
            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 1;

            _deviceCapabilities.PtzPresets = 127;
            _deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            // Index 11 in the 1..15 list selects speed 12. The index must stay within the array if
            // speeds are removed.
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
            _deviceCapabilities.ConfigurationFileExtension = new string[] {"cfg"};

            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;
            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };

            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            // Exported files may take either extension, including the two-part "DvmreCt.video".
            _deviceCapabilities.ExportedVideoFileExtensions = new string[] { "wvf", "DvmreCt.video" };

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = true;
            _deviceCapabilities.SearchForText = true;

            _deviceCapabilities.Reboot = true;
            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;
            _deviceCapabilities.IsDvr = true;

            _deviceCapabilities.RequiresNotificationPolling = false;
            // Both flags are set. Tvr30DriverVideoDisplay draws POS text itself only for
            // PosMode.InBand and otherwise lets the library draw the frame.
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;
            _deviceCapabilities.PlaybackSynchronous = true;
            _deviceCapabilities.TextOverlay = true;
        }
        #endregion
        #region GetUI

        /// <summary>
        /// Gets the UI used to configure this device.
        /// A user-control instance which can be added to another form for display.User control must pass the focus to the first control after OnActivate call.
        /// </summary>
        /// <remarks>
        /// The plugin instance must handle the details of allowing the default camera
        /// to be selected, which settings are available, etc.
        /// <param name="deviceState">The <see cref="LegacyStateDevice"/> used to pass the 
        /// currently configured settings.
        /// </param>
        /// <param name="camera">Camera which is selected for standard configuration control.</param>
        /// <param name="configMode">The <see cref="ConfigMode"/> which should be used when
        /// providing options for <see cref="_deviceConfigUi"/> value.
        /// </param>
        /// <returns>A <see cref="UserControl"/> which ca be added to another WinForm.  This user control will handle all the device's configuration.</returns>
        /// </remarks>
        public override UserControl GetDeviceUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            // A new UI is built on every call and replaces the previous one, so the later
            // Get/Save/Validate calls act on the most recent screen.
            _deviceConfigUi = new LegacyDvmreCtDeviceConfigurationUi(deviceState, camera, configMode);
            return _deviceConfigUi;
        }

        #endregion

        #region GetDeviceStateFromUit

        /// <summary>
        /// Sets the state of the device legacy data based <see cref="_deviceConfigUi"/>.
        /// </summary>
        public override LegacyStateDevice GetDeviceStateFromUi()
        {
            // Throws NullReferenceException if GetDeviceUi has not been called yet, and
            // InvalidCastException if the field holds another UI type.
            return ((LegacyDvmreCtDeviceConfigurationUi)_deviceConfigUi).DeviceState;
        }
        #endregion

        #region SaveDeviceUi

        /// <summary>
        /// Save device specific legacy data.
        /// Save the current state in <see cref="_deviceConfigUi"/> and in memory data to <see cref="_deviceState"/>.
        /// </summary>
        public override bool SaveDeviceUi()
        {
            return ((LegacyDvmreCtDeviceConfigurationUi)_deviceConfigUi).Save();
        }
        #endregion

        #region IsDeviceValidData

        /// <summary>
        /// Validate a device configuration data.
        /// </summary>
        /// <returns>
        /// true if device configuration data is valid, false otherwise.
        /// </returns>
        public override bool IsDeviceValidData()
        {
            return ((LegacyDvmreCtDeviceConfigurationUi)_deviceConfigUi).IsDeviceValidData();

        }
        #endregion

        #region ConfigurationDeviceSetFromXml

        /// <summary>
        /// Sets device configuration from values contained in the <paramref name="deviceStateXML"/> XML text.
        /// </summary>
        /// <param name="deviceStateXML">Xml serialized device state information.</param>
        public override void ConfigurationDeviceSetFromXml(object deviceStateXML)
        {
            // Applies an uploaded configuration file. It first deserializes and checks the model,
            // and only then contacts the device, so a bad file never opens a connection.
            LegacyStateDevice uploadDeviceState = null;

            try
            {
                uploadDeviceState = (LegacyStateDevice)
                ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), (string)deviceStateXML);
            }
            catch(Exception ex)
            {
                FireLogInfo(String.Format("Couldn't create device state from configuration file. {0}", ex.Message));
                // The parse error is logged and then wrapped, and the inner exception keeps the
                // original cause for the caller.
                throw new Exception("Couldn't create device state from configuration file.", ex);
            }
            
            // Must be DvmreCT.
            if (!Utilities.IsLegacyDvmrePro(uploadDeviceState.SysInfoDeviceModel) &&
                !Utilities.IsLegacyDvmreCt(uploadDeviceState.SysInfoDeviceModel))
            {
                FireLogInfo(String.Format("Device ({0}) from configuration file is not a DvmreCT.", uploadDeviceState.SysInfoDeviceModel));
                throw new Exception(String.Format("Device ({0}) from configuration file is not a DvmreCT.", uploadDeviceState.SysInfoDeviceModel));
            }

            // Connects on the command socket before reading and writing the configuration, and
            // disconnects at the end, also when a step between the two throws.
            ConnectOnCommandAndControlSocket(false);
            try
            {

            // Get the current device state.
            // We want to keep the network, comm and timezone info static.
            ConfigurationDeviceGet();
            CreateDeviceStateFromRawData();
            // This is the same object as _deviceState, not a copy, so the merge below also changes
            // _deviceState.
            _deviceStateToSend = _deviceState;

            // Update the current state with only the values we want to keep from the upload state.
            uploadDeviceState.SaveStateDeviceTo(_deviceStateToSend, true);
            // The merge with flag true must run before ConfigurationWrite so that the written raw
            // data reflects the uploaded values.
            _deviceStateToSend.ConfigurationWrite();

            UpdateDeviceCameraTitles(_deviceStateToSend);

            ConfigurationDeviceSpecificBlocksSet();
            }
            finally
            {
                DisconnectCommandAndControlSocket();
            }

            // Listeners are told only after the device blocks are sent and the socket is closed.
            FireConfigurationDeviceChanged(Device);
        }
        #endregion

        #endregion

    }
}
