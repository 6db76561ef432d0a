/*
 * Keeps the driver's camera list in step with the recorder's CaldaRo video-input configuration,
 * pushes configurations to encoder cameras and to the recorder, reads camera titles from storage,
 * and gathers device diagnostics. CreateCamerasFromVosConfiguration loads the configuration into
 * Device.Settings and _vwConfig. ResyncCameraData then walks its VideoInputList, creating cameras
 * through CreateNewCamera or updating existing ones, applying SetCameraCapabilites, and keeping
 * _cameraData (keyed by Camera) matched to Device.Cameras. DiagnosticsRetrieve fills one
 * DeviceDiagnostics through GetDiagnostics and its helpers. GetSystemInfo must run before
 * GetSystemHealthStat, because the voltage count travels between them in the Voltages field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VWSTORAGEACCESSCONTROLLERLib;
using VWVIDEOEQUIPMENTMANAGERCONTROLLERLib;
using EvsaNia.Properties;
using System.Text;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver : DeviceDriver
    {
        /// <summary>
        /// Builds a map from storage source name to camera title by walking every source and every
        /// frame rate it lists. A title that carries a SetTime replaces the current one only if it
        /// is newer. Example: Fps "5,15", where rate 5 gives title A at T1 and rate 15 gives title
        /// B at T2. B wins if T2 &gt; T1; otherwise A stays. A rate with no title sets the "Camera
        /// N" fallback, overwriting whatever was chosen for that source so far.
        /// </summary>
        private Dictionary<string, string> GetCameraTitles()
        {
            // A return of -1 is the only status treated as a failed connection; any other value
            // proceeds to the query.
            int hStatus = _storage.Connect();
            if (hStatus == -1)
            {
                throw new Exception("Unable to connect.");
            }
            int hQuery = _storage.SourcesQuery();
            var list = new Dictionary<string, string>();
            // hQuery itself never changes inside the loop, so the loop ends only when GetNext
            // returns an empty record for the query handle.
            while (hQuery != 0)
            {
                string inner = _storage.GetNext(hQuery);
                if (string.IsNullOrEmpty(inner))
                {
                    break;
                }
                var source = new Garnofen40Source();
                source.SourceName = _storage.ExtractString("SourceName", inner);
                // The Fps field is a comma-separated list of integers; each entry is parsed with
                // int.Parse, so a non-numeric entry throws.
                string[] fpses = _storage.ExtractString("Fps", inner).Split(new char[] { ',' });
                // Starting at DateTime.MinValue means the first title with a parseable SetTime
                // always counts as newer.
                var newest = DateTime.MinValue;
                foreach (string f in fpses)
                {
                    int mHandle = _storage.MetaDataLogQuery(source.SourceName, int.Parse(f));
                    string outer = _storage.GetNext(mHandle);
                    string title = _storage.ExtractString("CameraTitle", outer);
                    string setTime = _storage.ExtractString("SetTime", outer);
                    if (!string.IsNullOrEmpty(title))
                    {
                        // The first non-empty title is kept even without a SetTime, so a source
                        // whose titles are all undated still gets a real title.
                        if (string.IsNullOrEmpty(source.CameraTitle))
                        {
                            source.CameraTitle = title;
                        }
                        if (!string.IsNullOrEmpty(setTime))
                        {
                            var time = Garnofen40DriverUtilities.FromPridevioTime(setTime);
                            if (time > newest)
                            {
                                source.CameraTitle = title;
                                newest = time;
                            }
                        }
                    }
                    else
                    {
                        source.CameraTitle = string.Format("Camera {0}", Garnofen40DriverUtilities.GetCameraNumberFromSourceName(source.SourceName));
                    }
                    source.SourceFps.Add(int.Parse(f));

                    // The entry is written after every frame rate, so the value left in the map is
                    // the title as it stands after the last rate.
                    if (!list.ContainsKey(source.SourceName))
                    {
                        list.Add(source.SourceName, source.CameraTitle);
                    }
                    else
                    {
                        list[source.SourceName] = source.CameraTitle;
                    }
                }
            }
            _storage.Disconnect();
            return list;
        }

        /// <summary>
        /// Reconciles Device.Cameras and _cameraData with the configuration's video inputs in two
        /// passes: first create or update one camera per input, then drop cameras whose address is
        /// no longer in the list. hasChanged reports only structural changes: a camera added or
        /// removed, or its number or address changed. Other field updates leave it false. When it
        /// is true, the configuration XML is written to Device.Settings.
        /// </summary>
        private void ResyncCameraData(Garnofen40StateDevice configuration, CaldaRoConfiguration vwConfig, out bool hasChanged)
        {
            hasChanged = false;
            // With no video inputs at all, every camera and every camera-data entry is dropped,
            // and the change is reported without touching Device.Settings or the camera metadata.
            if (vwConfig.VideoInputList == null)
            {
                if (Device.Cameras.Count > 0)
                    Device.Cameras.Clear();

                if (_cameraData.Count > 0)
                {
                    _cameraData.Clear();
                }
                hasChanged = true;
                return;
            }
            Garnofen40DriverUtilities.RemoveUnusedConfigValues(vwConfig);
            foreach (var videoInput in vwConfig.VideoInputList)
            {
                int cameraNumber = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(videoInput.General.Name);
                // A camera matches on either address or camera number, so an input whose address
                // changed but whose number stayed the same updates the existing camera rather than
                // adding a new one.
                var camera = Device.Cameras.Find(c => c.Address.Equals(videoInput.General.IpCamera.Address) || c.Number == cameraNumber);
                if (camera == null)
                {
                    hasChanged = true;
                    camera = CreateNewCamera(configuration, videoInput);
                    Device.Cameras.Add(camera);
                }
                else
                {
                    // Number and address are checked first because they are the match keys; the
                    // descriptive fields below are updated without marking the configuration as
                    // changed.
                    if (camera.Number != cameraNumber)
                    {
                        camera.Number = cameraNumber;
                        hasChanged = true;
                    }
                    if (camera.Address != videoInput.General.IpCamera.Address)
                    {
                        camera.Address = videoInput.General.IpCamera.Address;
                        hasChanged = true;
                    }

                    var manufactuerName = videoInput.General.IpCamera.Manufacturer.ToString();
                    var cameraType = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Type);
                    var cameraModel = Garnofen40DriverUtilities.GetCameraModelFromVosModel(ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Model));
                    // DC105E inputs override the listed model and type. The DC105E model becomes
                    // an encoder named with PAL or NTSC from the video format; any other model
                    // under this type is shown as an IP camera.
                    if (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
                    {
                        if (videoInput.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.DC105E)
                        {
                            string vos = "(NTSC)";
                            if (videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI)
                                vos = "(PAL)";
                            cameraModel = "UVE-101/DC105E " + vos;
                            cameraType = "Ultraview Encoder";
                        }
                        else
                        {
                            cameraType = "Ultraview IP";
                        }
                    }
                    if (string.IsNullOrEmpty(camera.Manufacturer) || camera.Manufacturer != manufactuerName)
                    {
                        camera.Manufacturer = manufactuerName;
                    }
                    if (string.IsNullOrEmpty(camera.Type) || camera.Type != cameraType)
                    {
                        camera.Type = cameraType;
                    }
                    if (string.IsNullOrEmpty(camera.Model) || camera.Model != cameraModel)
                    {
                        camera.Model = cameraModel;
                    }
                    if (string.IsNullOrEmpty(camera.UserName) || camera.UserName != videoInput.General.IpCamera.UserName)
                    {
                        camera.UserName = videoInput.General.IpCamera.UserName;
                    }
                    if (string.IsNullOrEmpty(camera.Password) || camera.Password != videoInput.General.IpCamera.Password)
                    {
                        camera.Password = videoInput.General.IpCamera.Password;
                    }
                }
                SetCameraCapabilites(videoInput, camera);
                // Encoder settings are built only when the camera has none yet, so existing
                // settings are not rebuilt on every resync.
                if (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E && string.IsNullOrEmpty(camera.Settings))
                {
                    string errorData = string.Empty;
                    var vosConfig = Garnofen40DriverUtilities.GetVosConfig(camera.Address, camera.Port, out errorData);
                    // When the camera reports no error, its fetched configuration is replaced by
                    // one built from the input, with netmask and gateway copied from the
                    // recorder's own network settings. On error, the fetched result is serialized
                    // as returned.
                    if (string.IsNullOrEmpty(errorData))
                    {
                        vosConfig = BuildDC105CameraSettings(videoInput, camera);
                        vosConfig.Device.Network.Netmask = configuration.VosConfig.Device.Network.Netmask;
                        vosConfig.Device.Network.DefaultGateway = configuration.VosConfig.Device.Network.DefaultGateway;
                    }
                    camera.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vosConfig);
                }

                bool exists = false;
                // Camera data is matched by address, not by Camera reference. A matching entry
                // gets the camera's values copied in and points at the newly read configuration.
                foreach (CameraData data in _cameraData.Values)
                {
                    if (data.Camera.Address.Equals(videoInput.General.IpCamera.Address))
                    {
                        CopyCameraValues(data.Camera, camera);
                        data.ConfigurationData.VosConfig = vwConfig;
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    int portIndex = 0;
                    // The PTZ serial port index defaults to 0 when the input has no PTZ section.
                    // SerialPortIndex must parse as an integer when the section is present.
                    if (videoInput.PtzControl != null)
                    {
                        portIndex = int.Parse(videoInput.PtzControl.SerialPortIndex);
                        camera.PtzEnabled = videoInput.General.PtzEnabled;
                        camera.PtzProtocol = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PtzControl.PtzProtocol);
                        camera.PtzAddress = videoInput.PtzControl.Address;
                    }
                    var phys = CreateNewCameraData(portIndex, camera, videoInput);
                    phys.Video = new Video(camera);
                    _cameraData.Add(camera, phys);
                }
            }

            //Second, find out which camera configurations no longer exist on the device (configuration)
            //We need a list<cameras> here to avoid the exception that may be thrown by the iterator when
            //we delete from the list of cameras on the device.
            var cameraToRemove = new List<Camera>();
            foreach (var camera in Device.Cameras)
            {
                var data = GetCameraData(camera);

                // A camera with no camera-data entry is removed, but unlike a vanished address
                // this does not set hasChanged.
                if (data == null)
                {
                    cameraToRemove.Add(camera);
                    continue;
                }

                bool exists = false;
                foreach (var video in vwConfig.VideoInputList)
                {
                    if (data.Camera.Address == video.General.IpCamera.Address)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    hasChanged = true;
                    cameraToRemove.Add(camera);
                }
            }
            foreach (var cam in cameraToRemove)
            {
                var data = GetCameraData(cam);
                if (data != null)
                {
                    _cameraData.Remove(cam);
                }
                Device.Cameras.Remove(cam);
            }
            if (hasChanged)
            {
                Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vwConfig);
            }
            // Runs whether or not anything changed, so metadata is refreshed on every resync that
            // has a video-input list.
            GetCameraMetadataInformation(vwConfig);
        }

        /// <summary>
        /// Chooses the configuration source: the given XML when it is non-empty and passes
        /// validation, otherwise a live read from the device at Device.Address and Device.Port. A
        /// failed live read throws. The cleaned configuration is stored in Device.SettingsObject,
        /// Device.Settings and _vwConfig, and the first NTP server, if any, becomes
        /// Device.NtpServerAddress.
        /// </summary>
        private Garnofen40StateDevice CreateCamerasFromVosConfiguration(string configXml)
        {
            var configuration = new Garnofen40StateDevice(Device);
            string errorMessage = string.Empty;
            CaldaRoConfiguration vosConfig;
            if (!string.IsNullOrEmpty(configXml) && Garnofen40DriverUtilities.IsValidConfiguration(configXml))
            {
                vosConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), configXml);
            }
            else
            {
                vosConfig = configuration.GetConfigurationFromDevice(Device.Address, Device.Port, false, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    throw new Exception("Unable to retrieved device configuraiton!");
                }
            }
            // Unused values are removed before serializing, so Device.Settings holds the reduced
            // form.
            Garnofen40DriverUtilities.RemoveUnusedConfigValues(vosConfig);
            Device.SettingsObject = vosConfig;
            Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vosConfig);
            if (vosConfig.Device.Network.NTPServersList != null && vosConfig.Device.Network.NTPServersList.Length > 0)
            {
                Device.NtpServerAddress = vosConfig.Device.Network.NTPServersList[0];
            }

            _vwConfig = vosConfig;
            return configuration;
        }

        /// <summary>
        /// Builds a new visible, online IP camera from one video input. The camera number is
        /// derived from the input's source name. Non-encoder cameras default to port 80 and get the
        /// recorder configuration XML as their settings. DC105E encoders use the recorder's port,
        /// get their own built configuration, and are marked as supporting PTZ and motion events.
        /// </summary>
        public Camera CreateNewCamera(Garnofen40StateDevice configuration, CaldaRoConfigurationVideoInput videoInput)
        {
            var device = new Camera();
            device.Address = videoInput.General.IpCamera.Address;

            device.Device = Device;
            device.IsVisible = true;
            device.IsIpCamera = true;
            device.IsOnline = true;
            device.Manufacturer = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
            device.Title = string.Format("IP Camera({0})", device.Address);
            device.IsVisible = true;

            var model = string.Empty;
            var type = string.Empty;
            // Model and type come from a display lookup keyed on camera type, model and whether
            // the input is PAL.
            Garnofen40DriverUtilities.GetCameraDisplayInfo(videoInput.General.IpCamera.Type, videoInput.General.IpCamera.Model, videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI, out model, out type);
            device.Model = model;
            device.Type = type;

            device.Number = Garnofen40DriverUtilities.GetCameraNumberFromSourceName(videoInput.General.Name);
            device.Password = videoInput.General.IpCamera.Password;
            device.UserName = videoInput.General.IpCamera.UserName;
            device.Port = 80;
            if (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                string errorData = string.Empty;
                device.Port = this.Device.Port;
                var vosConfig = Garnofen40DriverUtilities.GetVosConfig(device.Address, device.Port, out errorData);
                // Same rule as in ResyncCameraData: a clean read is replaced by settings built
                // from the input, with the recorder's netmask and gateway.
                if (string.IsNullOrEmpty(errorData))
                {
                    vosConfig = BuildDC105CameraSettings(videoInput, device);
                    vosConfig.Device.Network.Netmask = configuration.VosConfig.Device.Network.Netmask;
                    vosConfig.Device.Network.DefaultGateway = configuration.VosConfig.Device.Network.DefaultGateway;
                }
                device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), vosConfig);

                device.Capabilities.SupportsPtz = true;
                device.Capabilities.SupportsMotionDetectionEvent = true;
            }
            else
            {
                device.Settings = configuration.VosConfigurationToXml(configuration.VosConfig);
            }

            device.PtzEnabled = videoInput.General.PtzEnabled;
            // PtzControl is read only when PTZ is enabled, so an enabled input needs a PTZ
            // section. The baud rate is fixed at 9600 here.
            if (videoInput.General.PtzEnabled)
            {
                device.PtzProtocol = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PtzControl.PtzProtocol);
                device.PtzAddress = videoInput.PtzControl.Address;
                device.PtzBaudRate = 9600;
            }
            return device;
        }

        /// <summary>
        /// Derives a camera's capability flags from its video input and from the matching model
        /// entry in IpCameraListing. Later steps overwrite earlier ones, so order matters.
        /// SupportsMotionDetectionEvent is first taken from activity detection, then forced true,
        /// and only PSIAMP and IPSerial models finally turn it off. Alternate-stream settings at
        /// the end replace the primary-stream live bandwidth list.
        /// </summary>
        public static void SetCameraCapabilites(CaldaRoConfigurationVideoInput videoInput, Camera camera)
        {
            camera.Capabilities.SupportsConfiguration = true;
            camera.Capabilities.SupportsMotionDetectionEvent = videoInput.General.EnableActivityDetection;
            camera.Capabilities.VideoResolutionNtsc = videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.NTSC_M;
            // Swaps the format tag in the model text to match the input. "X (PAL)" becomes "X
            // (NTSC)" for NTSC_M, and the reverse for any other format; camera.Model must be
            // non-null here.
            if (videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.NTSC_M)
            {
                camera.Model = camera.Model.Replace("(PAL)", "(NTSC)");
            }
            else
            {
                camera.Model = camera.Model.Replace("(NTSC)", "(PAL)");
            }
            camera.Capabilities.VideoResolutionPal = videoInput.General.VideoFormat == CaldaRoConfigurationVideoInputGeneralVideoFormat.PAL_BGHI;
            camera.Capabilities.VideoFormatH264 = videoInput.PrimaryStream.CodecType == CaldaRoConfigurationVideoInputPrimaryStreamCodecType.H264;
            camera.Capabilities.VideoFormatMpeg4Part2 = true;
            camera.Capabilities.SupportsMotionDetectionEvent = true;

            var modelInfo = Garnofen40DriverUtilities.GetCameraModelInfo(camera.Manufacturer, camera.Type, camera.Model, IpCameraListing);
            if (modelInfo != null)
            {
                camera.Capabilities.SupportsPtz = modelInfo.Capabilities.SupportPtz;
                // Rotation counts as supported when the listed rotation values contain a comma,
                // meaning more than one option is given.
                camera.Capabilities.SupportsRotation = modelInfo.Capabilities.Rotation.Contains(",");
                camera.Capabilities.SupportsQuality = true;
                camera.Capabilities.VideoFormatMotionJpeg = modelInfo.Capabilities.DualStream;
                // Any listed resolution whose size text starts with "1280" marks the camera as
                // megapixel.
                var resolution = modelInfo.Resolutions.Find(r => r.Size.StartsWith("1280"));
                if (resolution != null)
                {
                    camera.Capabilities.VideoResolutionMegaPixel = true;
                }
                // Password and user name limits share one value: AlternateStreamShift when the
                // model requires a password, otherwise 0.
                camera.Capabilities.MaxPasswordLength = modelInfo.DefaultProperties.IsPasswordRequired ? AlternateStreamShift : 0;
                camera.Capabilities.MaxUserNameLength = camera.Capabilities.MaxPasswordLength;
            }
            if (videoInput.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.PSIAMP || videoInput.General.IpCamera.Model == CaldaRoConfigurationVideoInputGeneralIpCameraModel.IPSerial)
            {
                camera.Capabilities.SupportsMotionDetectionEvent = false;
            }
            if (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E)
            {
                camera.Capabilities.VideoFormatMotionJpeg = false;
            }

            if (videoInput.PrimaryStream.DecimatedStreamList != null)
            {
                if (videoInput.PrimaryStream.DecimatedStreamList.Length > 1)
                {
                    camera.Capabilities.LiveStreams = 2;
                }
                // Two live bandwidth choices: LowBandwidthPortShift and the primary stream's
                // bandwidth. Index 1 selects the primary. Example: Bandwidth "2000" gives {
                // LowBandwidthPortShift, 2000 } with 2000 as default.
                camera.Capabilities.LiveBandwidthsKbps = new[] { LowBandwidthPortShift, int.Parse(videoInput.PrimaryStream.Bandwidth) };
                camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = 1;
            }
            else
            {
                camera.Capabilities.LiveBandwidthsKbps = new int[0];
                camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = -1;
            }

            // PlaybackStreams counts all continuous and event recording entries. Example: two
            // continuous plus one event gives 3. A recording on a decimated stream sets the
            // two-entry playback bandwidth list.
            if (videoInput.Recording != null)
            {
                int count = 0;
                if (videoInput.Recording.ContinuousRecording != null)
                {
                    count += videoInput.Recording.ContinuousRecording.Length;
                    foreach (var recording in videoInput.Recording.ContinuousRecording)
                    {
                        if (recording.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0
                            || recording.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2 || recording.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
                        {
                            camera.Capabilities.PlaybackBandwidthsKbps = new[] { LowBandwidthPortShift, int.Parse(videoInput.PrimaryStream.Bandwidth) };
                            break;
                        }
                    }
                }
                if (videoInput.Recording.EventRecording != null)
                {
                    count += videoInput.Recording.EventRecording.Length;
                    foreach (var recording in videoInput.Recording.EventRecording)
                    {
                        if (recording.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0
                              || recording.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0 || recording.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2)
                        {
                            camera.Capabilities.PlaybackBandwidthsKbps = new[] { LowBandwidthPortShift, int.Parse(videoInput.PrimaryStream.Bandwidth) };
                        }
                    }
                }
                camera.Capabilities.PlaybackStreams = count;
            }
            // An alternate stream always means two live streams. If it has decimated streams, its
            // own bandwidth replaces the primary's in the live list.
            if (videoInput.AlternateStream != null)
            {
                camera.Capabilities.LiveStreams = 2;
                if (videoInput.AlternateStream.DecimatedStreamList != null)
                {
                    camera.Capabilities.LiveBandwidthsKbps = new[] { LowBandwidthPortShift, int.Parse(videoInput.AlternateStream.Bandwidth) };
                    camera.Capabilities.LiveBandwidthsKbpsDefaultIndex = 1;
                }
            }
        }

        /// <summary>
        /// Builds an encoder configuration from the bundled DC105 defaults with this input in slot
        /// 0, the camera's address and port as host and tunnel port, and the recorder's NTP server.
        /// The XML round trip yields a separate object graph, so nulling recording, analytics and
        /// IpCamera on the result does not alter the videoInput instance still held by the recorder
        /// configuration.
        /// </summary>
        private CaldaRoConfiguration BuildDC105CameraSettings(CaldaRoConfigurationVideoInput videoInput, Camera camera)
        {
            var baseConfiguration = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), Resources.Garnofen40Discovery105ConfigurationDefaults);
            baseConfiguration.VideoInputList[0] = videoInput;
            baseConfiguration.Device.Network.IpAddressOrHostname = camera.Address;
            baseConfiguration.Device.Network.TunnelPort = camera.Port.ToString();
            // The defaults must already contain at least one NTP entry and one video input, since
            // both are written by index.
            baseConfiguration.Device.Network.NTPServersList[0] = camera.Device.NtpServerAddress;

            string xml = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), baseConfiguration);
            var vosConfiguration = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), xml);
            vosConfiguration.VideoInputList[0].Recording = null;
            vosConfiguration.VideoInputList[0].PrimaryStream.VideoAnalytics = null;
            vosConfiguration.VideoInputList[0].General.IpAddressOrDNSName = "localhost";
            vosConfiguration.VideoInputList[0].General.IpCamera = null;
            Garnofen40DriverUtilities.RemoveUnusedConfigValues(vosConfiguration);
            return vosConfiguration;
        }

        /// <summary>
        /// Pushes an encoder configuration to the host and tunnel port named inside that
        /// configuration. Failures, thrown or returned, go to FireException rather than to the
        /// caller. On success the text returned through the out parameter is stored as the camera's
        /// settings.
        /// </summary>
        private void Disc105BgWorker_DoWork(CaldaRoConfiguration vosConfig, Camera camera)
        {
            try
            {
                string errorMessage = string.Empty;
                if (!Garnofen40DriverUtilities.PushVosConfig(vosConfig.Device.Network.IpAddressOrHostname, int.Parse(vosConfig.Device.Network.TunnelPort), vosConfig, out errorMessage))
                {
                    FireException(new Exception("Cannot establish a connection to the camera " + vosConfig.Device.Network.IpAddressOrHostname));
                }
                else
                {
                    camera.Settings = errorMessage;
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Pushes a camera's configuration in two stages. If the camera is a DC105E with a stored
        /// per-address encoder configuration, that configuration is adjusted and sent to the
        /// camera, with a reboot when flagged. Then the full recorder configuration is sent to the
        /// recorder. SNMP settings are cleared before serializing, and nothing is pushed if the
        /// serialized recorder configuration fails validation.
        /// </summary>
        private void CameraIpPushConfig_DoWork(CameraData cd)
        {
            Garnofen40DriverUtilities.SaveCameraMetadataToDevice(Device, cd.ConfigurationData.VosConfig, _cameraData);
            cd.ConfigurationData.VosConfig.Device.Network.SnmpSettings = null;
            string vosConfig = ConfigUtilities.GetXmlFromSerializedObject(typeof(CaldaRoConfiguration), cd.ConfigurationData.VosConfig);
            if (IsValidConfiguration(vosConfig))
            {
                var cameraType = Garnofen40DriverUtilities.GetVosCameraTypeFromDisplayType(cd.Camera.Model, cd.Camera.Type);
                if (cameraType == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E &&
                    cd.ConfigurationData.Discovery105Configuration.ContainsKey(cd.Camera.Address))
                {
                    var tmpConfig = cd.ConfigurationData.Discovery105Configuration[cd.Camera.Address];
                    string metaFilePath = string.Empty;
                    if (tmpConfig.Device != null)
                    {
                        tmpConfig.Device.Network.SnmpSettings = null;
                        string hostAddress = string.Empty;
                        // The encoder takes its time from the recorder's address when that is a
                        // valid IP address; otherwise it reuses the recorder's own NTP server
                        // list.
                        if (DataValidation.IsValidIpAddress(Device.Address, out hostAddress))
                        {
                            tmpConfig.Device.Network.NTPServersList = new string[] { Device.Address };
                        }
                        else
                        {
                            tmpConfig.Device.Network.NTPServersList = cd.ConfigurationData.VosConfig.Device.Network.NTPServersList;
                        }
                        if (tmpConfig.Device.Network.TunnelPort != Device.Port.ToString())
                        {
                            tmpConfig.Device.Network.TunnelPort = Device.Port.ToString();
                        }

                        // With activity detection on, the region-of-interest XML is written to
                        // "<SourceName>_AD.xml" under the application data XML folder. It is then
                        // referenced both by an AD analytics plugin and by the configuration's
                        // file list, so the push can carry the file.
                        if (tmpConfig.VideoInputList[0].General.EnableActivityDetection)
                        {
                            var xml = cd.Roi.ToString();

                            var path = Garnofen40DriverUtilities.GetApplicationDataFolder();
                            var fullPathName = Path.Combine(path, "XML");
                            if (!Directory.Exists(fullPathName))
                            {
                                Directory.CreateDirectory(fullPathName);
                            }
                            string filename = cd.SourceName + "_AD.xml";
                            metaFilePath = Path.Combine(fullPathName, filename);
                            File.WriteAllText(metaFilePath, xml);

                            tmpConfig.VideoInputList[0].PrimaryStream.VideoAnalytics = CreateVideoAnalyticsPlugin(filename);
                            tmpConfig.FileList = CreateFileList(fullPathName, filename);
                        }

                        var response = string.Empty;
                        try
                        {
                            if (!Garnofen40DriverUtilities.PushVosConfig(cd.Camera.Address, cd.Camera.Port, tmpConfig, out response))
                            {
                                FireException(new Exception("Cannot set configuration to camera (" + cd.Camera.Address + ")"));
                            }
                            // The reboot runs only if the push call did not throw, and the flag is
                            // cleared only after RebootCamera returns. A returned failure is
                            // reported but does not skip the reboot.
                            if (cd.RequiresReboot)
                            {
                                Garnofen40DriverUtilities.RebootCamera(cd.Camera, tmpConfig);
                                cd.RequiresReboot = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            FireException(ex);
                        }
                        // The temporary file is removed after the push whether or not it
                        // succeeded. When no file was written, metaFilePath is empty and
                        // File.Exists returns false.
                        if (File.Exists(metaFilePath))
                        {
                            File.Delete(metaFilePath);
                        }
                    }
                }

                string vosResponse = string.Empty;
                try
                {
                    // The recorder push result is not checked; only thrown exceptions are
                    // reported.
                    Garnofen40DriverUtilities.PushVosConfig(cd.Camera.Device.Address, cd.Camera.Device.Port, cd.ConfigurationData.VosConfig, out vosResponse);
                }
                catch (Exception ex)
                {
                    FireException(ex);
                }
            }
            else
            {
                FireException(new Exception("Invalid Configuration!"));
            }
        }

        /// <summary>
        /// Returns a one-entry file list that marks the given file in the given directory as a
        /// plugins configuration file.
        /// </summary>
        private static CaldaRoConfigurationFile[] CreateFileList(string basePath, string fileName)
        {
            var files = new List<CaldaRoConfigurationFile>();
            var fileMeta = new CaldaRoConfigurationFile();
            fileMeta.Directory = basePath;
            fileMeta.Name = fileName;
            fileMeta.Type = CaldaRoConfigurationFileType.PluginsConfig;
            files.Add(fileMeta);
            return files.ToArray();
        }

        /// <summary>
        /// Returns a single AD video processor that reads the given configuration file, with a
        /// random revision and output port "12001".
        /// </summary>
        private static CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessor[] CreateVideoAnalyticsPlugin(string fileName)
        {
            var plugins = new List<CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessor>();
            var plugin = new CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessor();
            plugin.Name = "DC105STREAM-01";
            plugin.Type = CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorType.AD;
            plugin.Configuration = new CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorConfiguration();
            plugin.Configuration.File = fileName;
            plugin.Configuration.Revision = GetRandomRevision().ToString();
            plugin.OutputPort = "12001";
            plugins.Add(plugin);

            return plugins.ToArray();
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so the revision is between 1 and 65533.
        /// </summary>
        private static int GetRandomRevision()
        {
            var random = new Random();
            return random.Next(1, 65534);
        }

        /// <summary>
        /// Re-sends the stored encoder configuration for a camera to the camera's own address and
        /// port. It returns silently if the data, its configuration data, or a per-address entry is
        /// missing. The stored configuration is changed in place (IpCamera cleared, input address
        /// set to "localhost"), so the dictionary entry keeps those changes.
        /// </summary>
        private void Disc105BgWorker_DoWork(CameraData cd)
        {
            if (cd == null)
            {
                return;
            }
            if (cd.ConfigurationData == null)
            {
                return;
            }

            if (!cd.ConfigurationData.Discovery105Configuration.ContainsKey(cd.Camera.Address))
            {
                return;
            }
            var vosConfig = cd.ConfigurationData.Discovery105Configuration[cd.Camera.Address];
            vosConfig.VideoInputList[0].General.IpCamera = null;
            vosConfig.VideoInputList[0].General.IpAddressOrDNSName = "localhost";

            try
            {
                string errorMessage = string.Empty;
                if (!Garnofen40DriverUtilities.PushVosConfig(cd.Camera.Address, cd.Camera.Port, vosConfig, out errorMessage))
                {
                    FireException(new Exception("Cannot establish a connection to the camera " + vosConfig.Device.Network.IpAddressOrHostname));
                }
                else
                {
                    cd.Camera.Settings = errorMessage;
                }
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
        }

        /// <summary>
        /// Copies the serial number and firmware version from a fresh diagnostics read onto the
        /// device, copies the firmware date only when one was read, then raises the diagnostics
        /// event.
        /// </summary>
        public override void DiagnosticsRetrieve()
        {
            var diagnostics = GetDiagnostics();
            Device.SerialNumber = diagnostics.SerialNumber;
            Device.FirmwareVersion = diagnostics.FirmwareVersion;
            if (diagnostics.FirmwareDateTime.HasValue)
            {
                Device.FirmwareDate = diagnostics.FirmwareDateTime.Value;
            }
            FireDiagnosticsRetrieved(Device, diagnostics);
        }

        /// <summary>
        /// Connects an equipment manager and fills one diagnostics record, always disconnecting in
        /// finally. Each helper swallows its own errors, so a failed section leaves its fields
        /// unset while the others still fill. The device counts as online only when Connect returns
        /// 0. An exception from Connect is reported and the partly filled record is still returned.
        /// </summary>
        private DeviceDiagnostics GetDiagnostics()
        {
            var diagnostics = new DeviceDiagnostics(DateTime.Now);
            var vem = Garnofen40DriverUtilities.CreateEquipmentManager(this.Device.Address, Device.Port);
            try
            {
                var status = vem.Connect();
                GetNetworkInfo(vem, diagnostics);
                GetSystemInfo(vem, diagnostics);
                GetSystemHealthStat(vem, diagnostics);
                GetDiskInfo(vem, diagnostics);
                diagnostics.RecordingStatus = default(RecordingStatus);
                diagnostics.SystemHealthOverall = null;
                diagnostics.CamerasInVideoLoss = null;
                diagnostics.CamerasInAlarm = null;
                diagnostics.ConnectedStatus = status == 0 ? ConnectionStatus.Online : ConnectionStatus.Offline;
            }
            catch (Exception ex)
            {
                FireException(ex);
            }
            finally
            {
                vem.Disconnect();
            }
            return diagnostics;
        }

        private void GetNetworkInfo(VWVideoEquipmentManagerCtrlClass equipmentManager, DeviceDiagnostics diagnostics)
        {
            try
            {
                string props = equipmentManager.GetNetworkAdapterInfos();
                if (string.IsNullOrEmpty(props))
                {
                    return;
                }
                int count = equipmentManager.ExtractInteger("networkAdapterCount", props);
                int index = 0;
                for (int i = 0; i < count; i++)
                {
                    diagnostics.IpAddress = equipmentManager.ExtractString(string.Format("ipAddress[{0}]", i), props);
                    //find a non-zero adapter address.
                    if (diagnostics.IpAddress != "0.0.0.0")
                    {
                        index = i;
                        break;
                    }
                }
                diagnostics.HostName = equipmentManager.ExtractString(string.Format("hostName[{0}]", index), props);
                diagnostics.Gateway = equipmentManager.ExtractString(string.Format("gateway[{0}]", index), props);
                diagnostics.MacAddress = equipmentManager.ExtractString(string.Format("macAddress[{0}]", index), props);
                diagnostics.NicName = equipmentManager.ExtractString(string.Format("name[{0}]", index), props);
                diagnostics.SubnetMask = equipmentManager.ExtractString(string.Format("subnetMask[{0}]", index), props);
                diagnostics.NicType = equipmentManager.ExtractString(string.Format("type[{0}]", index), props);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads identity and firmware fields from the system info record. Voltages temporarily
        /// holds the raw voltage count for GetSystemHealthStat to parse and replace.
        /// </summary>
        private void GetSystemInfo(VWVideoEquipmentManagerCtrlClass equipmentManager, DeviceDiagnostics diagnostics)
        {
            try
            {
                string props = equipmentManager.GetSystemInfos();
                if (string.IsNullOrEmpty(props))
                {
                    return;
                }
                diagnostics.EquipmentName = equipmentManager.ExtractString("szEquipmentName", props);
                diagnostics.ModelName = equipmentManager.ExtractString("szModelName", props);
                diagnostics.SerialNumber = equipmentManager.ExtractString("szSerialNumber", props);
                diagnostics.EquipmentHardwareRevision = equipmentManager.ExtractString("szHardwareRevision", props);
                diagnostics.FirmwareVersion = GetFirmwareVersion(equipmentManager, props);
                diagnostics.EquipmentBuildDateTime = equipmentManager.ExtractString("szBuildTime", props);
                diagnostics.DeviceDateTime = Garnofen40DriverUtilities.FromPridevioTime(equipmentManager.ExtractString("szDateTime", props));
                // Memory is reported as the integer count followed by " KByte".
                diagnostics.EquipmentMemorySize = string.Format("{0} KByte", equipmentManager.ExtractInteger("nMemorySize", props));
                diagnostics.CpuCount = equipmentManager.ExtractInteger("nCpuCount", props);
                diagnostics.Voltages = equipmentManager.ExtractString("nVoltageCount", props);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads uptime, CPU temperature, voltages and fan state. Any parse failure silently ends
        /// the rest of the method. For example, if GetSystemInfo did not store a numeric count in
        /// Voltages, int.Parse throws and no fan entry is added.
        /// </summary>
        private void GetSystemHealthStat(VWVideoEquipmentManagerCtrlClass equipmentManager, DeviceDiagnostics diagnostics)
        {
            try
            {
                string props = equipmentManager.GetSystemHealthStats();
                if (string.IsNullOrEmpty(props))
                {
                    return;
                }
                diagnostics.PowerOnDuration = GetPowerOnDuration(equipmentManager);
                diagnostics.SystemTemperatureC = (int)Converters.FloatParse(equipmentManager.ExtractString("cpu_temperature", props));

                int voltageCount = int.Parse(diagnostics.Voltages);
                var sb = new StringBuilder();
                // Voltage keys are 1-based. Each value is rounded to two decimals and the trailing
                // comma is trimmed. Example: count 2 with 3.3049 and 12.01 gives "3.3 V,12.01 V".
                for (int i = 1; i <= voltageCount; i++)
                {
                    var voltage = Math.Round(Double.Parse(equipmentManager.ExtractString(string.Format("voltage[{0}]", i), props)), 2);
                    sb.Append(string.Format("{0} V,", voltage));
                }
                diagnostics.Voltages = sb.ToString().TrimEnd(new char[] { ',' });

                var fan = new DeviceDiagnostics.Fan();
                var speed = Double.Parse(equipmentManager.ExtractString("cpu_fan_speed", props));
                // Speeds under 1000 RPM report fan failure. Example: 850.4 gives the failure text
                // followed by " (850 RPM)".
                fan.Status = speed < 1000 ? CoordinatorText.GetText(TextId.CaldaRoDiagnosticsStatus_FanFailure) : CoordinatorText.GetText(TextId.CaldaRoDiagnosticsStatus_OK);
                fan.Status += string.Format(" ({0} RPM)", Math.Round(speed, 0));
                diagnostics.Fans.Add(fan);
            }
            catch
            {
            }
        }
    }
}
