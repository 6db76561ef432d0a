/*
 * Driver for StoreSafe devices, built on the shared legacy driver. The constructor fills in a
 * capability record, attaches it to the device, and gives each camera its own per-camera data
 * entry. The configuration screen is a LegacyStoreSafeDeviceConfigurationUi created by
 * GetDeviceUi, and the state, save and validation calls cast that stored control back to this
 * type, so GetDeviceUi must have run first. ConfigurationDeviceSetFromXml loads a saved device
 * state from XML and checks that it describes a StoreSafe. It then opens the command socket, reads
 * the current configuration, merges the loaded state into it and writes the result back.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class LegacyStoreSafeDriver : LegacyDriver
    {
        public const DeviceType Type = DeviceType.StoreSafe; // Required for UltraView to recognize this as a unique driver. Don't delete!

        public LegacyStoreSafeDriver(Device device)
            : base(device)
        {
            SetSupportedFeatures();

            // Each camera listed on the device at construction gets a fresh CameraData entry keyed
            // by that camera.
            foreach (Camera camera in device.Cameras)
            {
                _cameraData.Add(camera, new LegacyDriver.CameraData());
            }
        }

        /// <summary>
        /// Fills a new capability record. The numeric limits are set first, then the shared
        /// defaults, then the StoreSafe-specific features.
        /// </summary>
        protected void SetSupportedFeatures()
        {
            _deviceCapabilities = new DeviceCapabilities();
            // The record is attached to the device before its fields are filled in.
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
            _deviceCapabilities.StreamingProtocols = new VideoStreamingProtocol[] {VideoStreamingProtocol.WaveletWaveJet};

            // The shared defaults are applied here, between the connection limits and the
            // playback, PTZ and feature settings. Any of the later fields that
            // SetCommonSupportedFeatures also sets are replaced by the assignments below.
            SetCommonSupportedFeatures(_deviceCapabilities);

            _deviceCapabilities.PlaybackPlaySpeeds = new float[] { 1.0f, 0.75f, 0.5f, 0.25f, 0.15f, 0.075f, 0.0375f };
            // Index 2 into the speed list selects 0.5, half speed, as the default playback rate.
            _deviceCapabilities.PlaybackPlaySpeedsDefaultIndex = 2;

            _deviceCapabilities.PlaybackBandwidthsKbps = new int[] { 1024, 2048 };
            // Index 1 makes 2048 kbps the default playback bandwidth.
            _deviceCapabilities.PlaybackBandwidthsKbpsDefaultIndex = 1;

            _deviceCapabilities.LiveBandwidthsKbps = new int[] { 1024, 2048 };
            // Index 0 makes 1024 kbps the default live bandwidth, lower than the playback default.
            _deviceCapabilities.LiveBandwidthsKbpsDefaultIndex = 0;

            _deviceCapabilities.PtzPresets = 127;
            _deviceCapabilities.PtzSpeeds = new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15 };
            // The speeds run 1 to 15, so index 11 selects speed 12 as the default.
            _deviceCapabilities.PtzSpeedsDefaultIndex = 11;
            _deviceCapabilities.PtzFocus = true;
            _deviceCapabilities.PtzIris = true;
            _deviceCapabilities.PtzPresetsGet = true;
            _deviceCapabilities.PtzPresetsSet = true;
            _deviceCapabilities.PtzPan = true;
            _deviceCapabilities.PtzTilt = true;
            _deviceCapabilities.PtzZoom = true;

            _deviceCapabilities.Live = true;
            _deviceCapabilities.LivePause = true;
            _deviceCapabilities.LiveStop = true;
            _deviceCapabilities.PlaybackPause = true;
            _deviceCapabilities.PlaybackStop = true;
            _deviceCapabilities.PlaybackFramePrevious = true;
            _deviceCapabilities.PlaybackFrameNext = true;
            _deviceCapabilities.PlaybackSeek = true;
            _deviceCapabilities.LiveLocalRecording = true;

            _deviceCapabilities.AudioInputs = 1;
            _deviceCapabilities.AudioOutputs = 0;

            _deviceCapabilities.ConfigurationGet = true;
            _deviceCapabilities.ConfigurationSet = true;
            _deviceCapabilities.ConfigurationFileDownload = true;
            _deviceCapabilities.ConfigurationFileUpload = true;
            // Extensions are given without a leading dot.
            _deviceCapabilities.ConfigurationFileExtension = new string[] { "cfg" };

            _deviceCapabilities.Diagnostics = true;
            _deviceCapabilities.DiskAnalysis = true;

            _deviceCapabilities.FirmwareUpgrade = true;
            _deviceCapabilities.FirmwareFileExtension = new string[] { "bin" };

            _deviceCapabilities.ExportVideoFromDevice = true;
            _deviceCapabilities.ExportSnapshot = true;
            _deviceCapabilities.ExportVideoProgressUpdates = true;
            // Two extensions are accepted for exported video, one of them compound
            // ("StoreSafe.video").
            _deviceCapabilities.ExportedVideoFileExtensions = new string[]{ "wvf", "StoreSafe.video" };

            _deviceCapabilities.SearchForAlarms = true;
            _deviceCapabilities.SearchForEvents = true;
            _deviceCapabilities.SearchForMotion = true;
            _deviceCapabilities.SearchAnalyticsPixelChanges = false;
            _deviceCapabilities.SearchForText = true;
            _deviceCapabilities.IsDvr = true;

            _deviceCapabilities.Reboot = true;

            _deviceCapabilities.LiveStreams = 1;
            _deviceCapabilities.PlaybackStreams = 1;

            // Both point-of-sale modes are OR-ed into one flags value, so each can be tested
            // separately.
            _deviceCapabilities.PosMode = PosMode.InBand | PosMode.OutOfBand;
            _deviceCapabilities.PlaybackSynchronous = true;

            _deviceCapabilities.TextOverlay = true;
        }

        /// <summary>
        /// Each call creates a new configuration control and replaces the stored one. The later
        /// state, save and validation calls act on the control created most recently.
        /// </summary>
        public override UserControl GetDeviceUi(LegacyStateDevice deviceState, Camera camera, ConfigMode configMode)
        {
            _deviceConfigUi = new LegacyStoreSafeDeviceConfigurationUi(deviceState, camera, configMode);
            return _deviceConfigUi;
        }

        public override LegacyStateDevice GetDeviceStateFromUi()
        {
            // The hard cast ties these calls to the control built by GetDeviceUi; a control of
            // another type stored in _deviceConfigUi would raise an InvalidCastException.
            return ((LegacyStoreSafeDeviceConfigurationUi)_deviceConfigUi).DeviceState;
        }

        public override bool SaveDeviceUi()
        {
            return ((LegacyStoreSafeDeviceConfigurationUi)_deviceConfigUi).Save();
        }

        public override bool IsDeviceValidData()
        {
            return ((LegacyStoreSafeDeviceConfigurationUi)_deviceConfigUi).IsDeviceValidData();
        }

        /// <summary>
        /// The argument is cast to string, so it must hold the XML text of a serialized
        /// LegacyStateDevice.
        /// </summary>
        public override void ConfigurationDeviceSetFromXml(object deviceStateXML)
        {
            LegacyStateDevice newLegacyState = null;

            try
            {
                // If deserialization fails, the error is logged and rethrown wrapped with the
                // original as its inner exception, and nothing on the device is changed.
                newLegacyState = (LegacyStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(LegacyStateDevice), (string)deviceStateXML);
            }
            catch (Exception err)
            {
                FireLogInfo(String.Format("Couldn't create device state from configuration file. {0}", err.Message));
                throw new Exception("Couldn't create device state from configuration file.", err);
            }

            // The model check runs before any connection is opened, so a configuration taken from
            // another device type is rejected without contacting the device.
            if (!Utilities.IsLegacyStoreSafe(newLegacyState.SysInfoDeviceModel))
            {
                FireLogInfo(String.Format("Device ({0}) from configuration file is not a StoreSafe.", newLegacyState.SysInfoDeviceModel));
                throw new Exception(String.Format("Device ({0}) from configuration file is not a StoreSafe.", newLegacyState.SysInfoDeviceModel));
            }

            // The socket is opened before the try block, so the finally block runs only once the
            // open call has returned.
            ConnectOnCommandAndControlSocket(false);
            try
            {

            // The device's current configuration is read and rebuilt into _deviceState first, so
            // the merge below applies over up-to-date values rather than a stale copy.
            ConfigurationDeviceGet();
            CreateDeviceStateFromRawData();

            // LegacyStateDevice is a reference type (it accepts null), so _deviceStateToSend and
            // _deviceState now name the same object, and the merge and write change both.
            _deviceStateToSend = _deviceState;

            // The values loaded from the file are copied onto the freshly read state, which is
            // then written.
            newLegacyState.SaveStateDeviceTo(_deviceStateToSend, true);
            _deviceStateToSend.ConfigurationWrite();

            UpdateDeviceCameraTitles(_deviceStateToSend);
            ConfigurationDeviceSpecificBlocksSet();
            }
            finally
            {
            // The command socket opened above is closed whether or not the steps before it succeed.
            DisconnectCommandAndControlSocket();
            }

            // Raised only after the socket is closed and only if every step succeeded; any
            // exception above skips it.
            FireConfigurationDeviceChanged(Device);
        }
    }
}
