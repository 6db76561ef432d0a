using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace EvsaNia
{
    public partial class DeviceDriver
    {
        protected SortedDictionary<EquipmentManufacturer, CameraManufacturerInfo> CamerasByManufacturer;

        /// <summary>
        /// Sets the path to the .log file that records events emitted by the SDK source code.
        /// </summary>
        public static string SdkLogFilepath;

        /// <summary>
        /// Specifies the default hardware decode method for GPU decoding
        /// </summary>
        public static bool HardDecodeGpu;

        public const string ManufacturerTitle = "Fenvabex";
        public const string ManufacturerTitleUpperCase = "FENVABEX";

        protected Device _device;
        
        protected DeviceCapabilities _deviceCapabilities;

        public virtual List<EquipmentManufacturer> CameraIpGetManufacturers()
        {
            List<EquipmentManufacturer> manufacturers = new List<EquipmentManufacturer>();

            foreach (EquipmentManufacturer key in CamerasByManufacturer.Keys)
            {
                manufacturers.Add(key);
            }

            return manufacturers;
        }

        /// <summary>
        /// Lookup rules, in order. An unknown manufacturer or an empty model list gives null. A
        /// single unnamed model acts as a wildcard for any requested model. An empty requested
        /// model gives the first entry. Otherwise the first entry whose name starts with the
        /// requested text, ignoring case, is returned. The list is sorted by name, so "DS-2"
        /// matches the alphabetically first "DS-2…" model.
        /// </summary>
        public virtual CameraModelInfo GetCameraModelInfo(EquipmentManufacturer manufacturer, string model, VideoCodec codec)
        {
            if (!CamerasByManufacturer.ContainsKey(manufacturer))
            {
                return null;
            }

            CameraManufacturerInfo CameraManufacturerInfo = CamerasByManufacturer[manufacturer];

            if (CameraManufacturerInfo.CameraModels.Count == 0)
            {
                return null;
            }

            // Default to the first CameraModelInfo object in the list
            CameraModelInfo firstCameraModelInfo = CameraManufacturerInfo.CameraModels[0];
            if (CameraManufacturerInfo.CameraModels.Count == 1 && string.IsNullOrEmpty(firstCameraModelInfo.Name))
            {
                return firstCameraModelInfo;
            }

            if (string.IsNullOrEmpty(model))
            {
                return firstCameraModelInfo;
            }

            foreach (CameraModelInfo cameraModelInfo in CameraManufacturerInfo.CameraModels)
            {
                // A model entry with a null Name throws here.
                if (cameraModelInfo.Name.StartsWith(model, StringComparison.OrdinalIgnoreCase))
                {
                    return cameraModelInfo;  // Found the model
                }
            }

            return null;  // No match found
        }

        /// <summary>
        /// Important: only deals with IP cameras, not analog
        /// </summary>
        /// <returns></returns>
        public virtual List<CameraManufacturerInfo> CameraIpGetManufacturerInfoList()
        {
            // A null dictionary gives null, not an empty list. Callers must handle both.
            if (CamerasByManufacturer == null)
            {
                return null;
            }

            return new List<CameraManufacturerInfo>(CamerasByManufacturer.Values);
        }

        /// <summary>
        /// Returns true if the C library supports the specified manufacturer/camera model combination. Important: this only applies to IP cameras. Analog cameras are determined another way.
        /// This does not mean the device istelf or the device's firmware version supports this camera model
        /// </summary>
        /// <param name="manufacturer"></param>
        /// <param name="cameraModel"></param>
        /// <returns></returns>
        public virtual bool DeviceSupportsIpCameraModel(EquipmentManufacturer manufacturer, string cameraModel)
        {
            if (manufacturer == EquipmentManufacturer.Unknown)
            {
                return false;
            }

            // Unlike CameraIpGetManufacturerInfoList, this throws if CamerasByManufacturer was
            // never set.
            if (!CamerasByManufacturer.ContainsKey(manufacturer))
            {
                return false;
            }

            CameraModelInfo cameraModelInfo = GetCameraModelInfo(manufacturer, cameraModel, VideoCodec.Unknown);
            if (cameraModelInfo == null)
            {
                return false;
            }

            return (cameraModelInfo != null);
        }

        /// <summary>
        /// Loads the camera driver into the data structure.
        /// 
        /// - we use an array because we will want a default parameter list for each camera model.
        /// - this structure does not include analog cameras.
        ///
        /// Parameters to include:
        ///		Missing right now	- thermal camera level (vs scene) setting
        /// </summary>
        /// <param name="key"></param>
        /// <param name="xml"></param>
        /// <param name="cameraIpManufacturer"></param>
        public static void LoadCameraManufacturer(string key, string xml, List<CameraManufacturerInfo> cameraIpManufacturer)
        {
            // When reading an xml as string (when SystemDriver.dll is compiled in the same DLL because of "ILMerge.exe"),
            // the default 'XmlResolver' is not set, therefore the Dtd check tries to open a connection when parsing the xml document.
            XmlReader reader = XmlReader.Create(new StringReader(xml));
            try
            {
                XElement camerasXElement = XElement.Load(reader);

                // make sure there is at least one camera
                if (camerasXElement.Elements("Camera").Select(m => m.Element("Manufacturer").Value).Distinct().Count() == 0)
                {
                    return;
                }

                EquipmentManufacturer manufacturer = EquipmentManufacturerConverter.GetEquipmentManufacturer(key);
                CameraManufacturerInfo cameraManufacturerInfo = GetCameraManufacturerInfo(manufacturer, cameraIpManufacturer);
                if (cameraManufacturerInfo == null)
                {
                    cameraManufacturerInfo = new CameraManufacturerInfo(manufacturer, xml);
                    cameraIpManufacturer.Add(cameraManufacturerInfo); // one manufacturer might have an xml for two manufacturers, one is a reference for other manufacturer
                }

                LoadCameraModels(cameraManufacturerInfo, camerasXElement);
            }
            finally
            {
                // The reader is closed even when parsing or loading a model throws. The exception
                // still goes on to the caller.
                reader.Close();
            }
        }

        /// <summary>
        /// Returns the cached CameraManufacturerInfo for manufacturer, otherwise null
        /// </summary>
        /// <param name="manufacturer"></param>
        /// <param name="cameraIpManufacturer"></param>
        /// <returns></returns>
        private static CameraManufacturerInfo GetCameraManufacturerInfo(EquipmentManufacturer manufacturer, List<CameraManufacturerInfo> cameraIpManufacturer)
        {
            foreach (CameraManufacturerInfo cm in cameraIpManufacturer)
            {
                if (cm.Manufacturer == manufacturer)
                {
                    return cm;
                }
            }
            return null;
        }

        private static void LoadCameraModels(CameraManufacturerInfo manufacturer, XElement camerasXElement)
        {
            // Only Camera elements whose Manufacturer text equals the manufacturer's display text,
            // ignoring case, are loaded. Others in the same file are skipped.
            string manufacturerName = EquipmentManufacturerConverter.GetDisplayText(manufacturer.Manufacturer);

            foreach (XElement camera in camerasXElement.Elements("Camera").Where(m => m.Element("Manufacturer").Value.Equals(manufacturerName, StringComparison.OrdinalIgnoreCase)))
            {
                CameraModelInfo cameraModelInfo = GetCameraModelInfo(camera);
                manufacturer.CameraModels.Add(cameraModelInfo);
            }

            // after all added, sort them by name
            CmiSorter cmiSorter = new CmiSorter();
            manufacturer.CameraModels.Sort(cmiSorter);
        }

        public class CmiSorter : IComparer<CameraModelInfo>
        {
            public int Compare(CameraModelInfo x, CameraModelInfo y)
            {
                // Culture-sensitive string comparison. A null Name throws.
                return x.Name.CompareTo(y.Name);
            }
        }

        public static VideoCodec GetVideoCodec(string codecName)
        {
            return VideoCodecConverter.GetVideoCodec(codecName);
        }

        /// <summary>
        /// Important: only popuate camera model information here
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static CameraModelInfo GetCameraModelInfo(XElement model)
        {
            // Model is required. A Camera element without it throws NullReferenceException.
            string modelName = model.Element("Model").Value;

            CameraModelInfo modelInfo = new CameraModelInfo();
            modelInfo.Name = modelName;

            XElement xElement = model.Element("DefaultProperties");
            if (xElement != null)
            {
                // must do this because it may be different
                _ = xElement.Element("Port").Value;
                CameraIpDefaultProperties defaultProperties = new CameraIpDefaultProperties();
                LoadDefaultProperties(defaultProperties, xElement);
                modelInfo.DefaultProperties = defaultProperties;
            }

            XElement modelCapabilitiesXElement = model.Element("Capabilities");
            if (modelCapabilitiesXElement != null)
            {
                CameraIpCapabilities capabilities = new CameraIpCapabilities();
                LoadCapabilities(capabilities, modelCapabilitiesXElement);
                modelInfo.Capabilities = capabilities;
            }

            XElement resolutionsXElement = model.Element("Resolutions");
            if (resolutionsXElement != null)
            {
                // Each Resolution is deserialized whole. For each codec it lists, the resolution
                // is added to the model's single entry for that codec type, so a resolution that
                // lists two codecs appears under both.
                foreach (XElement resolutionXElement in resolutionsXElement.Elements("Resolution").Select(res => res))
                {
                    Resolution resolution = (Resolution)ConfigUtilities.GetDeserializedObjectFromXml(typeof(Resolution), resolutionXElement.ToString());
                    foreach (Codec codec in resolution.Codecs)
                    {
                        VideoCodecInfo vci = GetVideoCodec(modelInfo, codec);
                        if (vci == null)
                        {
                            vci = new VideoCodecInfo();
                        }

                        vci.Type = GetVideoCodec(codec.Name);
                        vci.Resolutions.Add(resolution);
                        // One VideoCodecInfo per codec type. Later resolutions are added to the
                        // existing entry, not to a second one.
                        if (!IsCodecAlreadyLoaded(modelInfo, vci))
                        {
                            modelInfo.Codecs.Add(vci);
                        }
                    }
                }
            }

            return modelInfo;
        }

        private static VideoCodecInfo GetVideoCodec(CameraModelInfo cameraModelInfo, Codec codec)
        {
            VideoCodec videoCodec = VideoCodecConverter.GetVideoCodec(codec.Name);

            foreach (VideoCodecInfo vci in cameraModelInfo.Codecs)
            {
                if (vci.Type == videoCodec)
                {
                    return vci;
                }
            }
            return null;
        }

        private static bool IsCodecAlreadyLoaded(CameraModelInfo cameraModelInfo, VideoCodecInfo vci)
        {
            if (cameraModelInfo == null)
            {
                return false;
            }

            foreach (VideoCodecInfo vci2 in cameraModelInfo.Codecs)
            {
                if (vci2.Type == vci.Type)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each element is optional. bool.Parse accepts only "true" or "false" in any case, and
        /// int.Parse accepts only integers. Anything else throws FormatException and stops the load
        /// of the whole manufacturer file.
        /// </summary>
        private static void LoadCapabilities(CameraIpCapabilities capabilities, XElement xElement)
        {
            if (xElement.Element("VideoStandard") != null)
            {
                capabilities.VideoStandard = xElement.Element("VideoStandard").Value;
            }

            if (xElement.Element("DualStream") != null)
            {
                capabilities.DualStream = bool.Parse(xElement.Element("DualStream").Value);
            }

            if (xElement.Element("ActivityDetection") != null)
            {
                capabilities.ActivityDetection = bool.Parse(xElement.Element("ActivityDetection").Value);
            }
            if (xElement.Element("MotionGrid") != null)
            {
                capabilities.MotionGrid = bool.Parse(xElement.Element("MotionGrid").Value);
            }

            if (xElement.Element("Rotation") != null)
            {
                capabilities.Rotation = xElement.Element("Rotation").Value;
            }

            if (xElement.Element("SupportPtz") != null)
            {
                capabilities.SupportPtz = bool.Parse(xElement.Element("SupportPtz").Value);
            }

            if (xElement.Element("MotionJPeg") != null)
            {
                capabilities.MotionJPeg = bool.Parse(xElement.Element("MotionJPeg").Value);
            }
            if (xElement.Element("IsMegaPixel") != null)
            {
                capabilities.IsMegaPixel = bool.Parse(xElement.Element("IsMegaPixel").Value);
            }

            if (xElement.Element("IsEncoder") != null)
            {
                capabilities.IsEncoder = bool.Parse(xElement.Element("IsEncoder").Value);
            }
            if (xElement.Element("MaxNumberOfAnalogCameras") != null)
            {
                capabilities.MaxNumberOfAnalogCameras = int.Parse(xElement.Element("MaxNumberOfAnalogCameras").Value);
            }

            if (xElement.Element("IsPanoramic") != null)
            {
                capabilities.IsPanoramic = bool.Parse(xElement.Element("IsPanoramic").Value);
            }
            if (xElement.Element("MaxViews") != null)
            {
                capabilities.MaxNumberOfCameraViews = int.Parse(xElement.Element("MaxViews").Value);
            }

            // When Rtp is present, its Protocols child is required, or this throws.
            XElement rtpProtocolsXElement = xElement.Element("Rtp");
            if (rtpProtocolsXElement != null)
            {
                foreach (XElement item in rtpProtocolsXElement.Element("Protocols").Elements("Protocol").Select(pro => pro))
                {
                    RtpProtocol protocol = new RtpProtocol();
                    protocol.Name = item.Value;
                    capabilities.VideoProtocols.Add(protocol);
                }
            }

            // view specifics are processed in the camera view load code, not here.
            // we need a structure to hold this information until all of the
            // cameras are loaded into the device and the button array is loaded
            // up.  This structure will be used when the cameras are loaded into
            // the device in DristributedSystemGlobalStructures.cs

            // i know this seems to be backwards (putting the code here that
            // processes views), however for all other device items that we wish to
            // keep backwards compatible in the xml we must do these types of things.
            // I'm sure there could have been a better way to handle this, however
            // in the future simply add new flags like "isPanoramic", etc... and we
            // can abandon the seemingly redunant final structure we are building
            // here like we have had to do here with the custom 'views' data

            // for each view, list the default name and the ptz capability setting
            // also the type.

            XElement viewsXElement = xElement.Element("Views");
            // Each View needs DefaultName, Id and PtzEnabled children. A missing one throws
            // NullReferenceException.
            if (viewsXElement != null)
            {
                foreach (XElement item in viewsXElement.Elements("View").Select(view => view))
                {
                    CameraCapabilityView view = new CameraCapabilityView();
                    view.Name = item.Element("DefaultName").Value;
                    view.Id = int.Parse(item.Element("Id").Value);
                    view.SupportsPtz = bool.Parse(item.Element("PtzEnabled").Value);
                    capabilities.CameraViews.Add(view);
                }
            }
        }

        /// <summary>
        /// Only elements that are present overwrite the defaults. Width, Height and the resolution
        /// values stay strings and are not checked. Framerate values go through
        /// Converters.FloatParse.
        /// </summary>
        private static void LoadDefaultProperties(CameraIpDefaultProperties defaultProperties, XElement xElement)
        {
            if (xElement.Element("Port") != null)
            {
                defaultProperties.Port = int.Parse(xElement.Element("Port").Value);
            }

            if (xElement.Element("Username") != null)
            {
                defaultProperties.Username = xElement.Element("Username").Value;
            }

            if (xElement.Element("Password") != null)
            {
                defaultProperties.Password = xElement.Element("Password").Value;
            }

            if (xElement.Element("IsUsernameRequired") != null)
            {
                defaultProperties.IsUsernameRequired = bool.Parse(xElement.Element("IsUsernameRequired").Value);
            }

            if (xElement.Element("IsPasswordRequired") != null)
            {
                defaultProperties.IsPasswordRequired = bool.Parse(xElement.Element("IsPasswordRequired").Value);
            }

            if (xElement.Element("VideoFormat") != null)
            {
                defaultProperties.VideoFormat = xElement.Element("VideoFormat").Value;
            }

            if (xElement.Element("Framerate") != null)
            {
                defaultProperties.Framerate = Converters.FloatParse(xElement.Element("Framerate").Value);
            }

            if (xElement.Element("CodecType") != null)
            {
                defaultProperties.CodecType = xElement.Element("CodecType").Value;
            }

            if (xElement.Element("Resolution") != null)
            {
                defaultProperties.Resolution = xElement.Element("Resolution").Value;
            }
            if (xElement.Element("Width") != null)
            {
                defaultProperties.Width = xElement.Element("Width").Value;
            }
            if (xElement.Element("Height") != null)
            {
                defaultProperties.Height = xElement.Element("Height").Value;
            }

            if (xElement.Element("Bandwidth") != null)
            {
                defaultProperties.Bandwidth = int.Parse(xElement.Element("Bandwidth").Value);
            }

            if (xElement.Element("PrimaryDecimatedResolution") != null)
            {
                defaultProperties.PrimaryDecimatedResolution = xElement.Element("PrimaryDecimatedResolution").Value;
            }
            if (xElement.Element("PrimaryDecimatedWidth") != null)
            {
                defaultProperties.PrimaryDecimatedWidth = xElement.Element("PrimaryDecimatedWidth").Value;
            }
            if (xElement.Element("PrimaryDecimatedHeight") != null)
            {
                defaultProperties.PrimaryDecimatedHeight = xElement.Element("PrimaryDecimatedHeight").Value;
            }
            if (xElement.Element("PrimaryDecimatedFramerate") != null)
            {
                defaultProperties.PrimaryDecimatedFramerate = Converters.FloatParse(xElement.Element("PrimaryDecimatedFramerate").Value);
            }
            if (xElement.Element("VosType") != null)
            {
                defaultProperties.VosType = xElement.Element("VosType").Value;
            }
            if (xElement.Element("VosModel") != null)
            {
                defaultProperties.VosModel = xElement.Element("VosModel").Value;
            }

        }

        public Device Device
        {
            get { return _device; }
        }

        public DeviceCapabilities Capabilities
        {
            get { return _deviceCapabilities; }
        }

        public virtual List<CameraManufacturerInfo> SupportedIpCameras()
        {
            // Driver must implemented a service call in the SDK that returns a list of supported camera mfrs
            return null;
        }

        public DeviceDriver(Device device)
        {
            _device = device;
        }

        /// <summary>
        /// Validates and normalizes a video file path to prevent path traversal attacks.
        /// </summary>
        /// <param name="filePath">The file path to validate</param>
        /// <returns>Normalized absolute path</returns>
        /// <exception cref="ArgumentException">Thrown if the path is invalid or contains dangerous characters</exception>
        private string ValidateVideoFilePath(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                FireLogWarning("Video file path validation failed: Path is null or empty");
                throw new ArgumentException("File path cannot be null or empty.", nameof(filePath));
            }

            // Trim whitespace
            filePath = filePath.Trim();

            // Check for path traversal attempts (must be checked before normalization)
            if (filePath.Contains("..") || filePath.Contains("~") || filePath.Contains("\0"))
            {
                FireLogWarning("Video file path validation failed: Path traversal attempt detected: " + filePath);
                throw new ArgumentException("Path traversal characters are not allowed.", nameof(filePath));
            }

            // Check for invalid path characters
            char[] invalidChars = Path.GetInvalidPathChars();
            if (filePath.IndexOfAny(invalidChars) >= 0)
            {
                FireLogWarning("Video file path validation failed: Invalid path characters detected");
                throw new ArgumentException("File path contains invalid characters.", nameof(filePath));
            }

            // Normalize the path to absolute
            string normalizedPath;
            try
            {
                // A relative path resolves against the process's current directory, so the same
                // input can give different absolute paths.
                normalizedPath = Path.GetFullPath(filePath);
            }
            catch (Exception ex)
            {
                FireLogWarning("Video file path validation failed: Cannot resolve full path. Error: " + ex.Message);
                throw new ArgumentException("Invalid file path format.", nameof(filePath), ex);
            }

            if (string.IsNullOrEmpty(normalizedPath))
            {
                FireLogWarning("Video file path validation failed: Path.GetFullPath returned null or empty");
                throw new ArgumentException("Path resolution failed.", nameof(filePath));
            }

            FireLogInfo("Video file path validation successful: " + normalizedPath);
            return normalizedPath;
        }

        /// <summary>
        /// Validates and normalizes a directory path to prevent path traversal attacks.
        /// </summary>
        /// <param name="directoryPath">The directory path to validate</param>
        /// <returns>Normalized absolute path to the directory</returns>
        /// <exception cref="ArgumentException">Thrown if the path is invalid or contains dangerous characters</exception>
        private string ValidateDirectoryPath(string directoryPath)
        {
            if (string.IsNullOrWhiteSpace(directoryPath))
            {
                FireLogWarning("Directory path validation failed: Path is null or empty");
                throw new ArgumentException("Directory path cannot be null or empty.", nameof(directoryPath));
            }

            // Trim whitespace
            directoryPath = directoryPath.Trim();

            // Check for path traversal attempts
            if (directoryPath.Contains("..") || directoryPath.Contains("~") || directoryPath.Contains("\0"))
            {
                FireLogWarning("Directory path validation failed: Path traversal attempt detected");
                throw new ArgumentException("Path traversal characters are not allowed.", nameof(directoryPath));
            }

            // Check for invalid path characters
            char[] invalidChars = Path.GetInvalidPathChars();
            if (directoryPath.IndexOfAny(invalidChars) >= 0)
            {
                FireLogWarning("Directory path validation failed: Invalid path characters detected");
                throw new ArgumentException("Directory path contains invalid characters.", nameof(directoryPath));
            }

            // Normalize the path to absolute
            string normalizedPath;
            try
            {
                normalizedPath = Path.GetFullPath(directoryPath);
            }
            catch (Exception ex)
            {
                FireLogWarning("Directory path validation failed: Cannot resolve full path. Error: " + ex.Message);
                throw new ArgumentException("Invalid directory path format.", nameof(directoryPath), ex);
            }

            if (string.IsNullOrEmpty(normalizedPath))
            {
                FireLogWarning("Directory path validation failed: Path.GetFullPath returned null or empty");
                throw new ArgumentException("Path resolution failed.", nameof(directoryPath));
            }

            // Verify directory exists
            if (!Directory.Exists(normalizedPath))
            {
                FireLogWarning("Directory path validation failed: Directory does not exist: " + normalizedPath);
                throw new DirectoryNotFoundException("Directory not found: " + normalizedPath);
            }

            return normalizedPath;
        }

        /// <summary>
        /// If the driver is an IP SDK that includes a management channel, the cameras won't
        /// be loaded into the structure until CameraIpAdd() is called.  
        /// So this function populates the cameras with default values.
        /// </summary>
        /// <param name="count"></param>
        public virtual void AddDefaultCameras(int count)
        {
            // if there are no cameras, add them
            if (this.Device.Cameras.Count > 0)
            {
                return;
            }

            for (int i = 0; i < count; i++)
            {
                var nameText = $"Camera {i + 1}";
                // Create the camera object and add it
                Camera camera = new Camera();
                camera.Capabilities.SupportsConfiguration = true;
                camera.Capabilities.VideoFormatH264 = true;
                camera.Capabilities.SupportsMotionDetectionEvent = true;
                camera.Capabilities.SupportsPtz = true;
                camera.Device = this.Device;
                camera.Title = nameText;
                camera.Number = i;
                camera.IsVisible = true;

                this.Device.Cameras.Add(camera);
            }
        }

        public virtual void Initialize()
        {
        }

        public virtual void Shutdown()
        {
        }

        /// <summary>
        /// Tests for a socket connection to the device but does not attempt to log in
        /// </summary>
        /// <returns></returns>
        public virtual bool TestConnectionSync()
        {
            // Use a 5 second timeout
            int timeoutin_ms = 5000;
            string newHost = string.Empty;
            int port;
            string deviceIpAddressOrHostname = _device.Address;
            int devicePort = _device.Port;
            TcpClient tcpClient = null;
            try
            {
                // Only IPv4, IPv6 and DDNS addresses get a client. Any other address type falls
                // through to the null check and returns false without logging.
                if (_device.AddressType == AddressType.IPv4)
                {
                    tcpClient = new TcpClient();
                }
                else if (_device.AddressType == AddressType.IPv6)
                {
                    tcpClient = new TcpClient(AddressFamily.InterNetworkV6);
                }
                else if (_device.AddressType == AddressType.Ddns)
                {
                    // Modify this timeout just for the worst case scenario for DDNS connection
                    timeoutin_ms = 5000;

                    // Resolve the DDNS IP address
                    ResolveDdnsConnection(deviceIpAddressOrHostname, _device.Port, _device.UserName, _device.Password,
                        out newHost, out port);

                    // Adding the parse check after seeing the output from ResolveDdnsConnection(...)
                    if (!IPAddress.TryParse(newHost, out _))
                    {
                        deviceIpAddressOrHostname = ResolveDeviceAddress(newHost);
                    }
                    else
                    {
                        deviceIpAddressOrHostname = newHost;
                        devicePort = port;
                    }

                    tcpClient = new TcpClient();
                }

                if (tcpClient == null)
                {
                    return false;
                }

                // IPAddress.Parse throws on a host name. The catch below turns that into a logged
                // warning and a false result.
                IPAddress ipAddress = IPAddress.Parse(deviceIpAddressOrHostname);
                IAsyncResult result = tcpClient.BeginConnect(ipAddress, devicePort, null, null);
                bool success = false;

                // On timeout the wait returns false and the client is closed with the connect
                // still pending, so the result is false. A refused connection throws from
                // EndConnect and is handled by the catch.
                if (result.AsyncWaitHandle.WaitOne(timeoutin_ms, false))
                {
                    tcpClient.EndConnect(result);
                    success = true;
                }

                tcpClient.Close();
                return success;
            }
            catch (Exception ex)
            {
                FireLogWarning(ex.Message);
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// Tests the username and password settings to see if they allow access to the device
        /// Called from FormDeviceIpAdd
        /// </summary>
        /// <returns></returns>
        public virtual bool TestCredentialsSync()
        {
            throw new NotImplementedException();
        }

        public virtual bool TestCredentialsSync(out string errormsg)
        {
            throw new NotImplementedException();
        }

        public virtual void ConnectSync()
        {
            CommandNotSupported();
        }

        public virtual void DisconnectSync()
        {
        }

        public virtual DeviceConnectUi GetDeviceConnectUi(DeviceType deviceType)
        {
            // Capabilities must be set by the derived driver before this is called, or reading
            // DefaultPort throws.
            DeviceConnectUi deviceConnecterUi = new DeviceConnectUi();
            deviceConnecterUi.Device = this.Device;
            deviceConnecterUi.Port = Capabilities.DefaultPort;
            deviceConnecterUi.StreamingProtocols = Capabilities.StreamingProtocols;

            return deviceConnecterUi;
        }

        /// <summary>
        /// Returns the appropriate UI controls to add a Camera to the device.
        /// </summary>
        /// <returns></returns>
        public virtual CameraIpAddUi CameraIpAddGetUiPanel()
        {
            return new CameraIpAddUi();
        }

        public virtual FormCameraIpAdd CameraIpAddGetUiForm(bool specifyIndex)
        {
            FormCameraIpAdd form = new FormCameraIpAdd();
            form.Device = _device;
            form.AllowUserToChooseCameraNumber = specifyIndex;
            form.CameraIpAddUiControl = this.CameraIpAddGetUiPanel();
            form.CameraIpAddUiControl.Dock = DockStyle.Fill;
            form.CameraIpAddUiControl.CameraManufacturers = CameraIpGetManufacturerInfoList();
            return form;
        }

        /// <summary>
        /// Opens a web browser window to the device IP address
        /// </summary>
        /// <returns></returns>
        public virtual Form CameraIpAddGetWebUiFrom()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deconstructs the video type and calls CameraAdd() lower level function
        /// </summary>
        /// <param name="newCameras"></param>
        public virtual void CameraIpAdd(List<Camera> newCameras)
        {
            CommandNotSupported();
        }

        public virtual void CameraIpDelete(List<Camera> deleteCameras)
        {
            CommandNotSupported();
        }

        public virtual void CameraIpDelete(Camera camera)
        {
            CommandNotSupported();
        }

        public virtual void CameraIpDeleteAll(Device device)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// After device video channels are configured, call this to learn information about the IP cameras.
        /// Returns updated device with any additional camera information that was discovered.
        /// </summary>
        /// <param name="device"></param>
        public virtual void UpdateIpCamerasCapabilities(Device device)
        {
            // do nothing
        }

        /// <summary>
        /// Returns a list of camera models for a specified manufacturer that are supported
        /// and not already added to the device.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="manufacturer"></param>
        /// <returns></returns>
        public virtual List<string> CameraIpGetModels(Device device, EquipmentManufacturer manufacturer)
        {
            // Dictionary gets rid of duplicates
            SortedDictionary<string, string> models = new SortedDictionary<string, string>();

            CameraManufacturerInfo cameraManufacturerInfo;
            // An unknown manufacturer, or one mapped to null, gives an empty list, not null.
            if (!CamerasByManufacturer.TryGetValue(manufacturer, out cameraManufacturerInfo) || cameraManufacturerInfo == null)
            {
                return new List<string>();
            }

            foreach (CameraModelInfo cameraModelInfo in cameraManufacturerInfo.CameraModels)
            {
                if (!models.ContainsKey(cameraModelInfo.Name))
                {
                    models.Add(cameraModelInfo.Name, string.Empty);
                }
            }

            // Convert to List<string>
            List<string> modelList = new List<string>();
            modelList.AddRange(models.Keys);
            modelList.Sort();
            return modelList;
        }

        public virtual FormCameraProperties CameraIpGetPropertiesUiForm(Camera camera)
        {
            return new FormCameraProperties(camera);
        }

        public virtual FormEncoderAdd EncoderAddGetUiForm(Device device)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Deconstructs the video type from the form and calls CameraAdd() lower level function
        /// </summary>
        /// <param name="encoderAddForm"></param>
        public virtual void EncoderAdd(Form encoderAddForm)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Populates the 'virtual' cameras for each encoder channel.  This typically lists all cameras
        /// attached to an encoder, not all cameras that typically would be attached to a device.
        /// </summary>
        /// <param name="encoder"></param>
        public virtual void EncoderAdd(Encoder encoder, List<int> encoderCameraNumbers)
        {
            CommandNotSupported();
        }

        public virtual void EncoderDelete(Encoder encoder)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Get the system time on the device.  Returns DateTime.MinValue if it fails.
        /// </summary>
        /// <returns></returns>
        public virtual DateTime GetDeviceDateTime()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// Connects to camera and decodes video.
        /// </summary>
        /// <param name="video"></param>
        public virtual void LiveVideoShow(Video video)
        {
            CommandNotSupported();
        }
        public virtual void DewarpLiveVideoShow(List<Video> video)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Handles the actual state change of whether the live video is playing or paused.
        /// Called in response to 'CommandVideoCompleted' event.
        /// </summary>
        /// <param name="video"></param>
        public virtual void LiveVideoPause(Video video)
        {
            CommandNotSupported();
        }

        public virtual void LiveVideoDigitalZoom(Video video, Rectangle rect)
        {
        }

        public virtual void PlaybackSeek(Video video, DateTime time)
        {
        }

        /// <summary>
        /// Puts each video in the videos list into live mode at the same time
        /// </summary>
        /// <param name="videos"></param>
        /// <param name="time"></param>
        public virtual void PlaybackSeek(List<Video> videos, DateTime time)
        {
            CommandNotSupported();
        }

        public virtual void PlaybackPlay(Video video)
        {
        }
        public virtual void PlaybackPlayWithSeek(Video video)
        {
        }

        public virtual void PlaybackPlay(List<Video> videoList)
        {
        }

        public virtual void PlaybackPlay(Video video, float speed)
        {
            // The speed is ignored by default and normal play is used.
            PlaybackPlay(video);
        }

        public virtual void PlaybackPause(Video video)
        {
        }

        public virtual void PlaybackResume(Video video)
        {
        }

        public virtual void PlaybackResume(List<Video> videos)
        {
            CommandNotSupported();
        }

        public virtual void PlaybackRewind(Video video, float speed)
        {
        }


        public virtual void PlaybackRewind(Video video, float speed, int numOfIFrameToSkip)
        {
            // Falls back to the two-argument rewind, so the I-frame skip count and the start time
            // are ignored unless overridden.
            PlaybackRewind(video, speed);
        }
        public virtual void PlaybackRewind(Video video, DateTime startTime, float speed, int numOfIFrameToSkip)
        {
            PlaybackRewind(video, speed);
        }

        public virtual void PlaybackRewind(List<Video> videoList, float speed, int numOfIFrameToSkip)
        {
            CommandNotSupported();
        }

        public virtual void PlaybackFastForward(Video video, float speed)
        {
            CommandNotSupported();
        }

        public virtual void PlaybackFastForward(Video video, float speed, int numOfIFrameToSkip)
        {
            // has a default behavior
            PlaybackFastForward(video, speed);
        }

        public virtual void PlaybackFastForward(List<Video> videos, float speed, int numOfIFrameToSkip)
        {
            CommandNotSupported();
        }


        public virtual void PlaybackFramePrevious(Video video)
        {
        }

        public virtual void PlaybackFrameNext(Video video)
        {
        }

        public virtual void PlaybackLocalFileOpen(Video videoFile)
        {
        }

        public virtual void PlaybackDigitalZoom(Video video, Rectangle rect)
        {
        }

        public virtual void PlaybackDecodeIFrameOnly(Video video, bool iFrameOnly)
        {
            // for each device the base class does nothing
            CommandNotSupported();
        }

        /// <summary>
        /// Stops playback of live or recorded video for a given video object.
        /// </summary>
        /// <param name="video"></param>
        public virtual void VideoClose(Video video)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Returns the timestamp of the currently playing video frame, or DateTime.MinValue if invalid
        /// (this normally maps to the floating point time value)
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public virtual DateTime VideoGetTime(Video video)
        {
            // In the base class this throws, so the MinValue return is never reached here. It
            // applies only to overrides that call the base and replace this behavior.
            CommandNotSupported();
            return DateTime.MinValue;
        }


        /// <summary>
        /// Used to PopUp dialogs to do taggings of recorded data.
        /// Called when the operator moves from 'Live' to 'post or after recorded audit', and when
        /// the video is rewinding, fast forwarding, finished, or is ended.
        /// There is live video showing, and recorded video showing, so it is a PopUp warning when there
        /// video is paged one or more times.
        /// </summary>
        /// <param name="isLiveVideo"></param>
        /// <param name="videoTime"></param>
        /// <param name="videoStartList"></param>
        /// <param name="videoStopList"></param>
        /// <returns></returns>
        public virtual bool VideoPagingStartStop(bool isLiveVideo, DateTime videoTime, List<Video> videoStartList, List<Video> videoStopList)
        {
            return false;
        }

        public virtual void StreamOpen(Video video)
        {
            CommandNotSupported();
        }

        public virtual void StreamOpen(Video video, DateTime timeStamp)
        {
            CommandNotSupported();
        }

        public virtual void StreamClose(Video video)
        {
            CommandNotSupported();
        }

        public virtual void StreamPacketEnable(Video video, bool enable)
        {
            CommandNotSupported();
        }

        public virtual void StreamVideoEnable(Video video, bool enable)
        {
            CommandNotSupported();
        }

        public virtual void StreamAudioEnable(Video video, bool enable)
        {
            CommandNotSupported();
        }

        public virtual void StreamMetadataEnable(Video video, bool enable)
        {
            CommandNotSupported();
        }

        public virtual void BandwidthSetLow(Video video)
        {
        }

        public virtual void BandwidthSetHigh(Video video)
        {
        }
        public virtual Form DeviceNetworkStatistics(Device device)
        {
            throw new NotImplementedException("Not supported");
        }

        public virtual void StreamSetAlternate(Video video)
        {
        }

        public virtual void StreamSetPrimary(Video video)
        {
        }

        public virtual void StreamTypeCodeSet(Video video)
        {
        }

        public virtual void PlaybackConvert(Video video, DateTime time)
        {
        }

        public virtual EvsaNia.Vendors.Hikvision.Capabilities.StreamingChannel GetTranscodingCapabilities(Camera camera)
        {
            throw new NotImplementedException();
        }

        public virtual Transcode GetLiveMultiStreamTranscoding(Camera camera)
        {
            throw new NotImplementedException();

        }

        public virtual bool SetLiveMultiStreamTranscoding(Camera camera, Transcode transcode)
        {
            throw new NotImplementedException();

        }

        public virtual void AudioInputEnable(Video video, bool doEnable)
        {
        }

        /// <summary>
        /// Enable all (other clientAudio inputs are disabled in SDK)
        /// </summary>
        /// <param name="device"></param>
        public virtual void AudioInputEnable(Device device)
        {
        }

        public virtual void AudioOutputEnable(Video video, bool doEnable)
        {
        }

        public virtual void AudioOutputEnable(bool doEnable)
        {
        }

        public virtual void AudioOutpuStream(byte[] packets)
        {
        }

        public virtual void LocalRecordingStart(Video video, string filepath)
        {
        }

        public virtual void LocalRecordingStop(Video video)
        {
        }

        public virtual void LocalRecordingExport(Video video, string fromFilepath, string destinationFilepath)
        {
            // Validate both paths

            string validatedSourcePath = ValidateVideoFilePath(fromFilepath);
            string validatedDestinationPath = ValidateVideoFilePath(destinationFilepath);

            // Ensure source file exists
            if (!File.Exists(validatedSourcePath))
            {
                FireLogWarning("LocalRecordingExport: Source file not found: " + validatedSourcePath);
                return;
            }

            try
            {
                File.Copy(validatedSourcePath, validatedDestinationPath, true);
                FireLogInfo("LocalRecordingExport: Successfully copied file to: " + validatedDestinationPath);
            }
            catch (Exception ex)
            {
                FireLogWarning("LocalRecordingExport failed: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Used to determine a user choice if the video is encrypted.
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public virtual bool IsVideoFileEncrypted(Video video)
        {
            return false;
        }

        public virtual void ExportVideo(Video[] videos, string destinationFilepath, DateTime startTime, DateTime endTime)
        {
            CommandNotSupported();
        }

        public virtual void ExportVideo(Video[] videos, string destinationFilepath, DateTime startTime, DateTime endTime, string state)
        {
            CommandNotSupported();
        }

        /// <param name="maxFileSize">A value in megabytes, or 0 for Undefined</param>
        /// <param name="applicationData"></param>
        /// <exception cref="NotImplementedException"></exception>
        public virtual void ExportVideo(Video[] videos, string destinationFilepath, DateTime startTime, DateTime endTime, string state, uint maxFileSize, string applicationData)
        {
            CommandNotSupported();
        }

        public virtual void ExportVideoAbort(Video[] videos)
        {
            CommandNotSupported();
        }

        public virtual void ExportVideoAbort(Device device)
        {
            CommandNotSupported();
        }

        public virtual void ExportVideoPause(Video[] videos)
        {
            CommandNotSupported();
        }

        public virtual void ExportVideoPause(Device device)
        {
            CommandNotSupported();
        }

        public virtual long ExportVideoEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            return 0;
        }
        public virtual long ExportVideoFutureEstimatedFileSize(Video video, DateTime startTime, DateTime endTime)
        {
            return 0;
        }

        /// <summary>
        /// Export a snapshot image from recorded video.
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public virtual Bitmap ExportSnapshot(Video video)
        {
            return null;
        }

        public virtual void ExportSnapshotRetrieve(Video video, DateTime dateTime)
        {
        }

        /// <summary>
        /// Export a snapshot image from recorded video.
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="snapshotTime"></param>
        /// <returns></returns>
        public virtual Image ExportSnapshot(Camera camera, ref DateTime snapshotTime)
        {
            return null;
        }

        public virtual Image ExportSnapshotLive(Camera camera, ref DateTime snapshotTime)
        {
            return null;
        }

        /// <summary>
        /// Export a snapshot based on the size of the image
        /// </summary>
        /// <param name="imageSize"></param>
        /// <returns></returns>
        public virtual Image ExportSnapshotLive(Camera camera, ImageSize imageSize)
        {
            return null;
        }

        /// <summary>
        /// Export snapshots from selected cameras in the device over a time span using a regular interval.
        /// </summary>
        /// <param name="device"></param>
        /// <param name="cameraNumbers"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="imageInterval"></param>
        public virtual void ExportSnapshots(Device device, List<int> cameraNumbers, DateTime startTime, DateTime endTime, TimeSpan imageInterval)
        {
            CommandNotSupported();
        }

        public virtual void ExportSnapshots(string sourceFilepath, List<int> cameraNumbers, DateTime startTime, DateTime endTime, TimeSpan imageInterval)
        {
            CommandNotSupported();
        }

        public virtual void ExportSnapshotsAbort(Device device)
        {
            CommandNotSupported();
        }

        public virtual void ExportSnapshotsAbort(string sourceFilepath)
        {
            CommandNotSupported();
        }

        public virtual void ExportDeviceLog(string filepath)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Set (for live) or move (for recording) video to specified preset
        /// </summary>
        /// <param name="video"></param>
        /// <param name="presetIndex"></param>
        public virtual void PtzPresetSet(Video video, int presetIndex)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Set or move video to specified preset
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="presetIndex"></param>
        public virtual void PtzPresetGoto(Camera camera, int presetIndex)
        {
            CommandNotSupported();
        }

        public virtual void PtzPanLeft(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzPanRight(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzTiltUp(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzTiltDown(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzZoomIn(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzZoomOut(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzIrisEnlarge(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzIrisShrink(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzFocusNear(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzFocusFar(Video video, int speed)
        {
            CommandNotSupported();
        }

        public virtual void PtzStop(Video video)
        {
            CommandNotSupported();
        }


        public virtual void PtzStop(Video video, DateTime dateTimeStamp)
        {
            CommandNotSupported();

        }
        public virtual void PtzTourGoto(Camera camera, int tour)
        {
            CommandNotSupported();
        }

        public virtual void PtzTourRecordStart(Video video, int tour)
        {
            CommandNotSupported();
        }

        public virtual void PtzTourRecordStop(Video video, int tour)
        {
            CommandNotSupported();
        }

        // This should really be called FocusStart(), but it would break backwards compatibilityjigs.
        // So don't change theses names.
        public virtual void PtzAutofocus(Video video)
        {
            CommandNotSupported();
        }

        // This should really be called FocusStart(), but it would break backwards compatibilityjigs.
        // So don't change theses names.
        public virtual void PtzResetLens(Video video)
        {
            CommandNotSupported();
        }

        public virtual void Ptz(Video video, int panSpeed, int tiltSpeed, int zoomSpeed)
        {
            CommandNotSupported();
        }

        public virtual void Ptz(Video video, int panSpeed, int tiltSpeed, int zoomSpeed, DateTime dateTimeStamp)
        {
            CommandNotSupported();
        }
        public virtual void PosModeSet(Video video, PosMode mode)
        {

        }
        public virtual void ANPRDisplayAsPos(Video video, bool enable)
        {

        }
        /// <summary>
        /// Enables notifications streaming from the device
        /// </summary>
        public virtual void NotificationsStart()
        {

        }

        /// <summary>
        /// Disables notifications streaming from the device
        /// </summary>
        public virtual void NotificationsStop()
        {

        }

        public virtual void DiagnosticsRetrieve()
        {

        }

        public virtual void ConfigurationDeviceRetrieve()
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Returns the native device configuration page web
        /// </summary>
        /// <returns></returns>
        public virtual Form ConfigurationDeviceGetUi()
        {
            return null;
        }

        public virtual void ConfigurationDeviceSet()
        {
            CommandNotSupported();
        }

        public virtual void ConfigurationDeviceSettingsGet()
        {
            CommandNotSupported();
        }

        public virtual void ConfigurationDeviceSettingsSet()
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Sets back to factory default.  
        /// </summary>
        public virtual void ConfigurationDeviceSetDefault()
        {
            // do nothing in the base class
        }

        /// <summary>
        /// Returns true if all of the options configured are valid for the device configuration
        /// </summary>
        /// <returns></returns>
        public virtual bool ConfigurationDeviceIsValid()
        {
            return false;
        }

        /// <summary>
        /// Returns true if the config page returned true to reboot
        /// </summary>
        /// <returns></returns>
        public virtual bool ConfigurationDeviceShouldReboot()
        {
            return false;
        }

        /// <summary>
        /// Returns true if the device configuration has changed since the last initialization
        /// </summary>
        /// <returns></returns>
        public virtual bool ConfigurationDeviceHasChanged()
        {
            return false;
        }

        public virtual void ConfigurationDeviceBulkRetrieve()
        {
            CommandNotSupported();
        }

        public virtual bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            return false;
        }

        public virtual void ConfigurationDeviceBulkSet(object deviceStateXML)
        {
            CommandNotSupported();
        }

        public virtual void UpdateDeviceAfterWebPageConfig()
        {
            CommandNotSupported();
        }

        public virtual Form ProvisionDeviceGetUi()
        {
            return null;
        }

        public virtual void ConfigurationDeviceFileDownload(string filename)
        {
            // Validate the file path before attempting any file operations
            string validatedFilepath = ValidateVideoFilePath(filename);
            
            // Get the device settings
            ConfigurationDeviceBulkRetrieve();
            
            // Save the file using the validated path
            try
            {
                // FileMode.Create truncates any existing file. ASCII encoding writes any non-ASCII
                // character in the settings as '?'.
                using (FileStream fs = new FileStream(validatedFilepath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    byte[] bytes = new System.Text.ASCIIEncoding().GetBytes(this.Device.Settings);
                    fs.Write(bytes, 0, bytes.Length);
                }
                
                FireConfigurationDeviceFileDownloaded(this.Device, validatedFilepath);
            }
            catch (Exception ex)
            {
                FireLogWarning("ConfigurationDeviceFileDownload failed: " + ex.Message);
                throw;
            }
        }

        public virtual void ConfigurationDeviceFileUpload(string filename)
        {
            string validatedFilepath = ValidateVideoFilePath(filename);

            // Check if file exists
            if (!File.Exists(validatedFilepath))
            {
                FireLogWarning("ConfigurationDeviceFileUpload: File not found: " + validatedFilepath);
                throw new FileNotFoundException("Configuration file not found: " + Path.GetFileName(validatedFilepath));
            }

            // Listeners are told of the change before the file is read. If the read fails after
            // this, the exception is rethrown.
            FireConfigurationDeviceChanging(this.Device);

            try
            {
                using (FileStream fs = new FileStream(validatedFilepath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    byte[] bytes = new byte[fs.Length];
                    // A single Read may return fewer bytes than the length. A short read is
                    // treated as a failure and nothing is sent to the device.
                    int bytesRead = fs.Read(bytes, 0, (int)fs.Length);
                    if (bytesRead != fs.Length)
                    {
                        FireLogWarning("ConfigurationDeviceFileUpload: File read incomplete");
                        throw new IOException("Failed to read entire configuration file");
                    }

                    string deviceSettings = new System.Text.ASCIIEncoding().GetString(bytes);
                    // Order is bulk set, then reboot, then the uploaded event. In the base class
                    // the bulk set throws NotImplementedException, so derived drivers must
                    // override it.
                    ConfigurationDeviceBulkSet(deviceSettings);
                    RebootDevice();

                    FireConfigurationDeviceFileUploaded(this.Device, validatedFilepath);
                }
            }
            catch (Exception ex)
            {
                FireLogWarning("ConfigurationDeviceFileUpload failed: " + ex.Message);
                throw;
            }
        }

        public virtual UserControl ConfigurationDeviceBulkGetUi(object obj)
        {
            return null;
        }

        /// <summary>
        /// Returns a string representation of a camera index.
        /// 
        /// Unlike analog devices, DVR and NVRs  numbers their cameras in sequential order
        /// for confgiuration.This structure supports that by allowing the driver to 
        /// handle the indexing.
        /// 
        /// Only devices that require custom channel naming should override this method, otherwise
        /// the index is just the camera array number.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public virtual string CameraDynamicChannelIndexString(Camera camera)
        {
            // Camera number 0 is shown as "1".
            return $"{camera.Number + 1}";
        }

        public virtual void ConfigurationCameraRetrieve(Camera camera)
        {
            CommandNotSupported();
        }

        public virtual Form ConfigurationCameraGetUi(Camera camera)
        {
            return null;
        }

        public virtual void ConfigurationCameraSet(Camera camera)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Lets the operator know if the configured state differs from the current one
        /// </summary>
        /// <returns></returns>
        public virtual bool ConfigurationCameraHasChanged()
        {
            return false;
        }

        /// <summary>
        /// Checks the fields for valid values.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public virtual bool ConfigurationCameraIsValid(Camera camera)
        {
            return ConfigurationDeviceIsValid();
        }

        public virtual void ConfigurationEncoderRetrieve(Encoder encoder)
        {
            CommandNotSupported();
        }

        public virtual Form ConfigurationEncoderGetUi(Encoder encoder)
        {
            return null;
        }

        public virtual void ConfigurationEncoderSet(Form encoderForm)
        {
            CommandNotSupported();
        }

        public virtual void FirmwareUpload(string firmwareFilepath)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Restart the device, no progress complete notification needed, assumes any existing connection to the device is closed.
        /// </summary>
        public virtual void RebootDevice()
        {
            CommandNotSupported();
        }

        public virtual void DeviceSetHttps(Device device)
        {
            CommandNotSupported();
        }

        public virtual void DeviceGetHttps(Device device)
        {
            CommandNotSupported();
        }
        /// <summary>
        ///  Initializes a search by getting search results asynchronously
        /// </summary>
        /// <param name="searchRequest"></param>
        public virtual void Search(SearchRequest searchRequest)
        {
            CommandNotSupported();
        }

        public virtual void SearchAbort()
        {
            CommandNotSupported();
        }

        public virtual List<FaceSearchGroup> FaceSearchGroups()
        {
            // Do nothing in the base class

            throw new NotImplementedException();
        }

        public virtual List<FaceSearchGroupPerson> FaceSearchByGroupDetails(FaceSearchGroup faceSearchGroup)
        {
            // Do nothing in the base class

            throw new NotImplementedException();
        }

        public virtual void FaceSearchByPerson(FaceSearchRequest faceSearchRequest)
        {
            CommandNotSupported();
        }

        public virtual void FaceSearchByPersonAbort()
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Throws a new exception so the developer using the ipi can see the specific call that
        /// failed, and use it in his code accordingly.  The ipi will not call this, lower level
        /// Driver functions may call this though.
        /// </summary>
        public virtual void CommandNotSupported()
        {
            // Throws NotImplementedException, so every base method that calls this fails unless a
            // derived driver overrides it.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns true if the device is connected and ready to receive commands.
        /// </summary>
        public virtual bool IsConnected
        {
            get { throw new NotImplementedException(); }
        }


        /// <summary>
        /// Returns true if the driver is currently playing back a video recording
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public virtual bool IsPlayingBack(Video video)
        {
            return false;
        }

        /// <summary>
        /// Returns true if the driver is currently playing a live video recording
        /// </summary>
        /// <param name="video"></param>
        /// <returns></returns>
        public virtual bool IsLive(Video video)
        {
            return false;
        }

        /// <summary>
        /// Restores all values to factory default.
        /// Device must be connected before calling this
        /// </summary>
        /// <param name="device"></param>
        public virtual void RestoreDeviceToFactoryDefaults(Device device)
        {
        }

        /// <summary>
        /// Fills in the videoFile.StartTime, videoFile.EndTime, videoFile.FrameRate and videoFile.CameTitle structures
        /// </summary>
        /// <param name="videoFile"></param>
        /// <returns></returns>
        public virtual void UpdateVideoFileInfo(VideoFile videoFile)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Sets the CommonDeviceSettings() structure.
        /// </summary>
        /// <param name="device"></param>
        public virtual void GetHardDiskDriveInfo(Device device)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Returns the current storage mode of the device.  
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        public virtual int DeviceCurrentStorageMode(Device device)
        {
            return 0;
        }

        public virtual void DiskAnalysisRetrieve()
        {
            CommandNotSupported();
        }
        public virtual void DiskAnalysisAbort()
        {
            CommandNotSupported();
        }
        public virtual FormDiskAnalysis DiskAnalysisGetUi(Device device, List<SearchResult> results)
        {
            FormDiskAnalysis form = new FormDiskAnalysis();
            form.AddTracks(device, results);
            return form;
        }

        public virtual void CameraAnalysisRetrieve(Camera camera, SearchRequest searchRequest)
        {
            CommandNotSupported();
        }

        public virtual void CameraAnalysisAbort(Camera camera)
        {
            CommandNotSupported();
        }

        #region "State Machine"

        /// <summary>
        /// A null video is ignored. The event fires only after the state is stored, so handlers see
        /// the new state.
        /// </summary>
        protected void SetVideoState(Video video, VideoState newState)
        {
            if (video == null)
            {
                return;
            }

            video.SetState(newState);

            FireVideoStateChanged(video);
        }

        #endregion

        public virtual void TextOverlayWriteLine(Video video, string text)
        {
        }

        public virtual void TextOverlayClear(Video video)
        {
        }

        public virtual void TriggerAlarmOutput(DigitalOutput AlmOutput)
        {
        }


        // write out the current state of everything
        public virtual void UpdateDigitalAlarmIO()
        {
        }

        /// <summary>
        /// Writes header information to an exported video file.
        /// This must be called after the video is exported.
        /// </summary>
        /// <param name="video"></param>
        /// <param name="videoFile"></param>
        protected virtual void WriteVideoFileFooter(Video video, VideoFile videoFile)
        {
            Video[] videos = new Video[1];
            videos[0] = video;

            WriteVideoFileFooter(videos, videoFile);
        }

        /// <summary>
        /// Writes header information to an exported video file.
        /// This must be called after the video is exported.
        /// </summary>
        /// <param name="videos"></param>
        /// <param name="videoFile"></param>
        public virtual void WriteVideoFileFooter(Video[] videos, VideoFile videoFile)
        {
            // The exported file path is checked first, then each video. A null entry in videos
            // throws ArgumentNullException.
            Device device = null;
            int lastVideoIndex = 0;
            string containednameOfOriginalVideoFiles = string.Empty;
            VideoFileTag videoFileTag = new VideoFileTag();
            List<int> cameraNumbers = new List<int>();
            List<string> cameraTitle = new List<string>();

            if (videoFile == null)
            {
                FireLogWarning("WriteVideoFileFooter: videoFile is null");
                throw new ArgumentNullException("videoFile");
            }

            // Validate the exported video file path first
            string validatedFilepath;
            // The path is validated before any video is looked at. A bad path is rethrown as
            // ArgumentException naming videoFile, with the original as the inner exception.
            try
            {
                validatedFilepath = ValidateVideoFilePath(videoFile.Filepath);
            }
            catch (Exception ex)
            {
                FireLogWarning("WriteVideoFileFooter: Invalid file path: " + ex.Message);
                throw new ArgumentException("Invalid video file path", nameof(videoFile), ex);
            }

            for (int i = 0; i < videos.Length; i++)
            {
                Video video = videos[i];
                if (video == null)
                {
                    throw new ArgumentNullException("video");
                }

                // Make sure they all came from the same device
                if (device == null)
                {
                    device = video.Camera.Device;
                    videoFileTag.DeviceType = video.Camera.Device.Type;

                    // Header can only store 100 bytes for titles
                    if (video.Camera.Device.Title.Length > 100)
                    {
                        videoFileTag.DeviceTitle = video.Camera.Device.Title.Substring(0, 99);
                    }
                    else
                    {
                        videoFileTag.DeviceTitle = video.Camera.Device.Title;
                    }
                    
                    // Header can only store 100 bytes for titles
                    if (video.Camera.Title.Length > 100)
                    {
                        videoFileTag.CameraTitle = video.Camera.Title.Substring(0, 99);
                    }
                    else
                    {
                        videoFileTag.CameraTitle = video.Camera.Title;
                    }
                    videoFileTag.VideoStartTime = videoFile.StartTime;
                    videoFileTag.VideoEndTime = videoFile.EndTime;
                    videoFileTag.FrameRate = videoFile.FrameRate;
                    videoFileTag.ApplicationData = videoFile.ApplicationData;

                    // if it is encrypted, when this function called, it will be protected against modification
                    videoFileTag.TimeZoneOffset = 0.0f;
                    videoFileTag.ShowDateTime = true;
                    videoFileTag.IsEncrypted = IsVideoFileEncrypted(video);

                    // Add view information if necessary
                    if (video is VideoView)
                    {
                        WriteVideoFileDewarpFooter(video, videoFileTag);
                    }
                }

                // The last extension in the device's export list is the one stripped from the
                // validated path. What is left is used below as a substring to find the exported
                // part files.
                lastVideoIndex = video.Camera.Device.Capabilities.ExportedVideoFileExtensions.Length - 1;
                string exportedExtension = video.Camera.Device.Capabilities.ExportedVideoFileExtensions[lastVideoIndex];
                containednameOfOriginalVideoFiles = validatedFilepath.EndsWith(exportedExtension, StringComparison.OrdinalIgnoreCase)
                    ? validatedFilepath.Substring(0, validatedFilepath.Length - exportedExtension.Length).TrimEnd('.')
                    : validatedFilepath;

                cameraNumbers.Add(video.Camera.Number);
                cameraTitle.Add(video.Camera.Title);
            }

            videoFileTag.CameraNumbers = cameraNumbers.ToArray();
            videoFileTag.CameraTitles = cameraTitle.ToArray();

            string directoryPath;
            try
            {
                // GetDirectoryName returns null or empty for a root path. That case is rejected
                // before the directory check, which also requires the directory to exist.
                directoryPath = Path.GetDirectoryName(validatedFilepath);

                if (string.IsNullOrEmpty(directoryPath))
                {
                    FireLogWarning("WriteVideoFileFooter: Cannot determine directory from path: " + validatedFilepath);
                    throw new ArgumentException("Cannot determine directory from file path");
                }

                directoryPath = ValidateDirectoryPath(directoryPath);
            }
            catch (Exception ex)
            {
                FireLogWarning("WriteVideoFileFooter: Directory validation failed: " + ex.Message);
                throw;
            }

            // Every file in the export directory whose full path contains that stem gets the
            // footer. This covers exports split across several part files.
            DirectoryInfo directoryInfo = new DirectoryInfo(directoryPath);
            FileInfo[] info = directoryInfo.GetFiles();
            bool checkFilePartialExists = false;
            foreach (FileInfo file in info)
            {
                if (file.FullName.Contains(containednameOfOriginalVideoFiles))
                {
                    string validatedPath;
                    try
                    {
                        // Each matching file is validated again before it is appended to. A
                        // failure on one file is logged and the rest still get their footer.
                        validatedPath = ValidateVideoFilePath(file.FullName);
                        videoFileTag.AppendToFile(validatedPath);
                        checkFilePartialExists = true;
                    }
                    catch (Exception ex)
                    {
                        FireLogWarning("WriteVideoFileFooter: Failed to append footer to " + file.Name + ": " + ex.Message);
                        // Continue processing other files instead of failing completely
                    }
                }
            }
            // When no file got a footer, the failure goes out through the Exception event and
            // nothing is thrown, so callers see no exception here.
            if (!checkFilePartialExists)
            {
                string errorText = string.Format(CoordinatorText.GetText(TextId.CommonErrorMessageInvalidExportPath), Path.GetFileName(validatedFilepath));
                FireException(new Exception(errorText));
            }
        }

        /// <summary>
        /// Runs before WriteVideoFileFooter() and enables dewarping operations
        /// </summary>
        /// <param name="video"></param>
        /// <param name="videoFileTag"></param>
        protected virtual void WriteVideoFileDewarpFooter(Video video, VideoFileTag videoFileTag)
        {
            // do nothing, used for VMS exports
        }


        // Call to resolve connection to device if ip address is DDNS
        protected static string ResolveDeviceAddress(string address)
        {
            IPAddress ipAddress = null;

            // Everything from the last colon on is dropped, so "cam.example:8000" becomes
            // "cam.example" before it is parsed or looked up.
            if (address.Contains(":"))
            {
                address = address.Substring(0, address.LastIndexOf(":"));
            }
            // A value that parses as an IP address is returned as it is. Anything else goes
            // through DNS.
            if (!IPAddress.TryParse(address, out ipAddress))
            {
                IPAddress[] addresses = Dns.GetHostAddresses(address);
                // The first resolved address is used whatever its family. An empty result throws
                // ArgumentException.
                if (addresses.Length != 0)
                {
                    ipAddress = addresses[0];
                }
                else
                {
                    throw new ArgumentException("Invalid IP Address", address);
                }
            }

            return ipAddress.ToString();
        }

        public virtual void ResolveDdnsConnection(string url, int devicePort, string username, string password, out string ipAddress, out int port)
        {
            _ = string.Empty;
            // These are the defaults an early return leaves behind: the address unchanged and port
            // 80.
            ipAddress = url;
            port = 80;


            // Check if it is already an ip address

            if (IPAddress.TryParse(url, out IPAddress ipAddress1))
            {
                ipAddress = ipAddress1.ToString();
                _device.IPAddress = ipAddress1;
                return;
            }

            if (!url.StartsWith("http://"))
            {
                url = string.Format("{0}{1}", "http://", url);
            }

            int startIndex = url.LastIndexOf(":");
            if (startIndex != 4) // Do not start checking teh format should be like: http://xxxxxxxx.com:9999
            {
                if (!int.TryParse(url.Substring(startIndex + 1, url.Length - startIndex - 1), out port)) // http://xxxxx.xxx-xxxxxx.xx:port - last charter should be port number
                {
                    url = url.Substring(0, startIndex - 1);
                }
            }
            _ = string.Empty;
            // the url passed to the system code is the ddns name
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);

            // No proxy and no keep-alive, so the request goes straight to the DDNS host and the
            // connection is not reused. The 15 second timeout bounds GetResponse.
            httpWebRequest.Proxy = null;
            httpWebRequest.KeepAlive = false;
            httpWebRequest.Timeout = 15 * 1000; // 15 seconds
            httpWebRequest.Headers["Accept-Encoding"] = "gzip";
            httpWebRequest.UseDefaultCredentials = true;
            httpWebRequest.Credentials = new NetworkCredential(username, password);
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            {
                Stream stream = httpWebResponse.GetResponseStream();
                using (StreamReader streamReader = new StreamReader(stream))
                {
                    // the ipaddress passed into the delegate is truncated after the last /
                    // so if we ask for the response and read it, the final stream includes
                    // this last pointer.  So observe it here and update the address contained
                    // in our device structure.
                    streamReader.ReadToEnd();

                    // The host may be a name, not an IP. TestConnectionSync checks for that and
                    // resolves it again.
                    ipAddress = httpWebResponse.ResponseUri.Host;
                    port = httpWebResponse.ResponseUri.Port;

                    // The device's IPAddress is only updated when the final host is a literal IP.
                    if (IPAddress.TryParse(ipAddress, out ipAddress1))
                    {
                        _device.IPAddress = ipAddress1;
                    }
                    streamReader.Close();
                }

                stream.Close();
                httpWebResponse.Close();
            }
        }


        #region Public Methods
        /// <summary>
        /// Sets the video files to be protected against overwrite until this function is called again to remove protection.
        /// </summary>
        /// <param name="cameras"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public virtual void VideoProtect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Removes protection from video files that can be overwritten.
        /// </summary>
        /// <param name="cameras"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public virtual void VideoUnprotect(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            CommandNotSupported();
        }

        public virtual void VideoUnprotectSync(List<Camera> cameras, DateTime startTime, DateTime endTime)
        {
            CommandNotSupported();
        }

        public virtual void VideoProtectAbort()
        {
            CommandNotSupported();
        }

        /// <summary>
        /// Erase only that portion of video for the time rage of the device.
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        public virtual void VideoErase(DateTime startTime, DateTime endTime)
        {
            CommandNotSupported();
        }

        public virtual VideoFileTag GetVideoPartialFileTag(string filepath)
        {
            return null;
        }
        #endregion


        #region Delegates and Events

        public delegate void ConnectionTestHandler(DeviceDriver driver, Exception ex);
        public event ConnectionTestHandler ConnectionTested;

        /// <summary>
        /// Handlers run at once on the calling thread. Raising an event with no subscribers does
        /// nothing. The same pattern holds for every Fire method below.
        /// </summary>
        private void FireConnectionTested(DeviceDriver driver, Exception ex)
        {
            if (ConnectionTested == null)
            {
                return;
            }
            ConnectionTested(driver, ex);
        }

        public delegate void CommandHandler(DeviceDriver driver, Command commandType);
        public event CommandHandler CommandCompleted;
        protected void FireCommandCompleted(DeviceDriver driver, Command commandType)
        {
            if (CommandCompleted == null)
            {
                return;
            }
            CommandCompleted(driver, commandType);
        }

        public delegate void CommandVideoCompletedHandler(Video video, Command commandType);
        public event CommandVideoCompletedHandler CommandVideoCompleted;
        public void FireCommandVideoCompleted(Video video, Command commandType)
        {
            if (CommandVideoCompleted == null)
            {
                return;
            }
            CommandVideoCompleted(video, commandType);
        }

        public delegate void CommandVideoFailedHandler(Video video, Command commandType, string errorMessage);
        public event CommandVideoFailedHandler CommandVideoFailed;
        public void FireCommandVideoFailed(Video video, Command commandType, string errorMessage)
        {
            if (CommandVideoFailed == null)
            {
                return;
            }
            CommandVideoFailed(video, commandType, errorMessage);
        }

        public delegate void VideoHandler(Video video);
        public event VideoHandler VideoStateChanged;
        protected void FireVideoStateChanged(Video video)
        {
            if (VideoStateChanged == null)
            {
                return;
            }
            VideoStateChanged(video);
        }

        public event VideoHandler BandwidthChanged;
        protected void FireBandwidthChanged(Video video)
        {
            if (BandwidthChanged == null)
            {
                return;
            }
            BandwidthChanged(video);
        }

        public event VideoHandler StreamSelectedChanged;
        protected void FireStreamSelectedChanged(Video video)
        {
            if (StreamSelectedChanged == null)
            {
                return;
            }
            StreamSelectedChanged(video);
        }

        public event VideoHandler AudioChanged;
        protected void FireAudioChanged(Video video)
        {
            if (AudioChanged == null)
            {
                return;
            }
            AudioChanged(video);
        }

        public delegate void AudioOutputHanlder(Device device, bool state);
        public event AudioOutputHanlder AudioOutputEnabled;
        protected void FireAudioOutputEnabled(Device device, bool state)
        {
            if (AudioOutputEnabled == null)
            {
                return;
            }
            AudioOutputEnabled(device, state);
        }

        public delegate void ExportVideoFileStartedHandler(Video video, string filename);
        public event ExportVideoFileStartedHandler ExportVideoFileStarted;
        protected void FireExportVideoFileStarted(Video video, string filename)
        {
            if (ExportVideoFileStarted == null)
            {
                return;
            }
            ExportVideoFileStarted(video, filename);
        }

        public delegate void ProgressHandler(Video video, int percentComplete);
        public event ProgressHandler ExportProgress;
        protected void FireExportProgress(Video video, int percentComplete)
        {
            if (ExportProgress == null)
            {
                return;
            }
            ExportProgress(video, percentComplete);
        }


        #region Snapshot


        public delegate void CameraImageHandler(Camera camera, Image image, DateTime timestamp);
        public event CameraImageHandler ExportSnapshotImageFromDeviceCompleted;
        protected void FireExportSnapshotImageFromDeviceCompleted(Camera camera, Image image, DateTime timestamp)
        {
            if (ExportSnapshotImageFromDeviceCompleted == null)
            {
                return;
            }
            ExportSnapshotImageFromDeviceCompleted(camera, image, timestamp);
        }
        #endregion


        #region configuration device


        public delegate void DiagnosticsHandler(Device device, DeviceDiagnostics diagnostics);
        public event DiagnosticsHandler DiagnosticsRetrieved;
        protected void FireDiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
        {
            if (DiagnosticsRetrieved == null)
            {
                return;
            }
            DiagnosticsRetrieved(device, diagnostics);
        }
        public delegate void DeviceHandler(Device device);
        public event DeviceHandler ConfigurationDeviceRetrieved;
        protected void FireConfigurationDeviceRetrieved(Device device)
        {
            if (ConfigurationDeviceRetrieved == null)
            {
                return;
            }
            ConfigurationDeviceRetrieved(device);
        }
        public event DeviceHandler ConfigurationDeviceUiProcessExited;
        protected void FireConfigurationDeviceUiProcessExited(Device device)
        {
            if (ConfigurationDeviceUiProcessExited == null)
            {
                return;
            }
            ConfigurationDeviceUiProcessExited(device);
        }

        public delegate void EncoderHandler(Encoder encoder);
        public event EncoderHandler ConfigurationEncoderRetrieved;
        protected void FireConfigurationEncoderRetrieved(Encoder encoder)
        {
            if (ConfigurationEncoderRetrieved == null)
            {
                return;
            }
            ConfigurationEncoderRetrieved(encoder);
        }

        public delegate void DeviceStringHandler(Device device, string text);
        public event DeviceStringHandler ConfigurationDeviceFileUploaded;
        protected void FireConfigurationDeviceFileUploaded(Device device, string filename)
        {
            if (ConfigurationDeviceFileUploaded == null)
            {
                return;
            }
            ConfigurationDeviceFileUploaded(device, filename);
        }

        public event DeviceStringHandler ConfigurationDeviceFileDownloaded;
        protected void FireConfigurationDeviceFileDownloaded(Device device, string filename)
        {
            if (ConfigurationDeviceFileDownloaded == null)
            {
                return;
            }
            ConfigurationDeviceFileDownloaded(device, filename);
        }

        /// <summary>
        /// This handler is fired when a the whole device configuration object has been loaded
        /// </summary>
        public event DeviceHandler ConfigurationDeviceBulkRetrieved;
        protected void FireConfigurationDeviceBulkRetrieved(Device device)
        {
            if (ConfigurationDeviceBulkRetrieved == null)
            {
                return;
            }
            ConfigurationDeviceBulkRetrieved(device);
        }

        /// <summary>
        /// This handler is fired when a the whole device configuration object is  about to be loaded
        /// </summary>
        public event DeviceHandler ConfigurationDeviceChanging;
        protected void FireConfigurationDeviceChanging(Device device)
        {
            if (ConfigurationDeviceChanging == null)
            {
                return;
            }
            ConfigurationDeviceChanging(device);
        }
        /// <summary>
        /// This handler is fired when a the whole device configuration object is  about to be loaded
        /// </summary>
        public event DeviceHandler ConfigurationDeviceChanged;
        protected void FireConfigurationDeviceChanged(Device device)
        {
            if (ConfigurationDeviceChanged == null)
            {
                return;
            }
            ConfigurationDeviceChanged(device);
        }

        public delegate void CameraHandler(Camera camera);
        public event CameraHandler ConfigurationCameraRetrieved;
        protected void FireConfigurationCameraRetrieved(Camera camera)
        {
            if (ConfigurationCameraRetrieved == null)
            {
                return;
            }
            ConfigurationCameraRetrieved(camera);
        }
        public event CameraHandler ConfigurationCameraChanging;
        protected void FireConfigurationCameraChanging(Camera camera)
        {
            if (ConfigurationCameraChanging == null)
            {
                return;
            }
            ConfigurationCameraChanging(camera);
        }

        public event CameraHandler ConfigurationCameraChanged;
        protected void FireConfigurationCameraChanged(Camera camera)
        {
            if (ConfigurationCameraChanged == null)
            {
                return;
            }
            ConfigurationCameraChanged(camera);
        }

        public delegate void FirmwareUploadingHandler(Device device, int progressPercent);
        public event FirmwareUploadingHandler FirmwareUploading;
        protected void FireFirmwareUploading(Device device, int progressPercent)
        {
            if (FirmwareUploading == null)
            {
                return;
            }
            FirmwareUploading(device, progressPercent);
        }

        public delegate void FirmwareUploadedHandler(Device device, string firmwareFilepath);
        public event FirmwareUploadedHandler FirmwareUploaded;
        protected void FireFirmwareUploaded(Device device, string firmwareFilepath)
        {
            if (FirmwareUploaded == null)
            {
                return;
            }
            FirmwareUploaded(device, firmwareFilepath);
        }
        #endregion


        public delegate void SearchResultsHandler(Device device, List<SearchResult> results);
        public event SearchResultsHandler SearchResultsRetrieved;
        protected void FireSearchResultsRetrieved(Device device, List<SearchResult> results)
        {
            if (SearchResultsRetrieved == null)
            {
                return;
            }
            SearchResultsRetrieved(device, results);
        }

        public delegate void CameraAnalysisHandler(Camera camera, List<SearchResult> results);
        public event CameraAnalysisHandler CameraAnalysisRetrieved;
        protected void FireSearchResultsCameraRetrieved(Camera camera, List<SearchResult> results)
        {
            if (CameraAnalysisRetrieved == null)
            {
                return;
            }
            CameraAnalysisRetrieved(camera, results);
        }

        public delegate void DeviceProgressHandler(Device device, int percentComplete);
        public event DeviceProgressHandler SearchProgress;
        protected void FireSearchProgress(Device device, int percentComplete)
        {
            if (SearchProgress == null)
            {
                return;
            }
            SearchProgress(device, percentComplete);
        }

        public delegate void SearchAbortedHandler(Device device, SearchRequest searchRequest);
        public event SearchAbortedHandler SearchAborted;
        protected void FireSearchAborted(Device device, SearchRequest searchRequest)
        {
            if (SearchAborted == null)
            {
                return;
            }
            SearchAborted(device, searchRequest);
        }

        public delegate void FaceSearchResultsHandler(Device device, List<FaceSearchByPersonResult> results);
        public event FaceSearchResultsHandler FaceSearchResultsRetrieved;
        protected void FireFaceSearchResultsRetrieved(Device device, List<FaceSearchByPersonResult> results)
        {
            if (FaceSearchResultsRetrieved == null)
            {
                return;
            }
            FaceSearchResultsRetrieved(device, results);
        }

        public delegate void FaceSearchAbortedHandler(Device device, FaceSearchRequest searchRequest);
        public event FaceSearchAbortedHandler FaceSearchAborted;
        protected void FireFaceSearchAborted(Device device, FaceSearchRequest searchRequest)
        {
            if (FaceSearchAborted == null)
            {
                return;
            }
            FaceSearchAborted(device, searchRequest);
        }

        public event DeviceStringHandler LogInfo;
        /// <summary>
        /// Raises the LogInfo event
        /// </summary>
        /// <param name="text"></param>
        public void FireLogInfo(string text)
        {
            if (LogInfo == null)
            {
                return;
            }
            LogInfo(this.Device, text);
        }

        public event DeviceStringHandler LogWarning;
        /// <summary>
        /// Raises the LogWarning event
        /// </summary>
        /// <param name="text"></param>
        public void FireLogWarning(string text)
        {
            if (LogWarning == null)
            {
                return;
            }
            LogWarning(this.Device, text);
        }

        public delegate void DeviceExceptionHandler(Device device, Exception ex);
        public event DeviceExceptionHandler Exception;
        /// <summary>
        /// Exceptions reported here are not thrown. Callers only learn of them through this event.
        /// </summary>
        public void FireException(Exception ex)
        {
            if (Exception == null)
            {
                return;
            }
            Exception(this.Device, ex);
        }

        public delegate void NotificationHandler(Notification notification);
        public event NotificationHandler NotificationReceived;

        protected void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null)
            {
                return;
            }

            NotificationReceived(notification);
        }

        public delegate void DiskAnalysisResultsHandler(Device device, List<SearchResult> results);
        public event DiskAnalysisResultsHandler DiskAnalysisRetrieved;
        protected void FireDiskAnalysisRetrieved(Device device, List<SearchResult> results)
        {
            if (DiskAnalysisRetrieved == null)
            {
                return;
            }
            DiskAnalysisRetrieved(device, results);
        }
        public delegate void DiskAnalysisAbortedHandler(Device device);
        public event DiskAnalysisAbortedHandler DiskAnalysisAborted;
        protected void FireDiskAnalysisAborted(Device device)
        {
            if (DiskAnalysisAborted == null)
            {
                return;
            }
            DiskAnalysisAborted(device);
        }

        public delegate void PosTextHandler(Video video, string text);
        public event PosTextHandler PosTextChanged;

        protected void FirePosTextChanged(Video video, string text)
        {
            if (PosTextChanged == null)
            {
                return;
            }

            PosTextChanged(video, text);
        }

        public delegate void DeviceConnectingHandler(Device device, ConnectionType connectionType, CancelEventArgs e);
        public event DeviceConnectingHandler DeviceConnecting;
        protected void FireDeviceConnecting(Device device, ConnectionType connectionType, CancelEventArgs e)
        {
            if (DeviceConnecting == null)
            {
                return;
            }
            DeviceConnecting(device, connectionType, e);
        }

        public delegate void DeviceConnectedHandler(Device device, ConnectionType connectionType);
        public event DeviceConnectedHandler DeviceConnected;
        protected void FireDeviceConnected(Device device, ConnectionType connectionType)
        {
            if (DeviceConnected == null)
            {
                return;
            }
            DeviceConnected(device, connectionType);
        }

        public delegate void DeviceDisconnectedHandler(DeviceDriver driver, ConnectionType connectionType);
        public event DeviceDisconnectedHandler DeviceDisconnected;
        protected void FireDeviceDisconnected(DeviceDriver driver, ConnectionType connectionType)
        {
            if (DeviceDisconnected == null)
            {
                return;
            }
            DeviceDisconnected(driver, connectionType);
        }

        public delegate void VideoOpeningHandler(Video video, ConnectionType connectionType, CancelEventArgs e);
        public event VideoOpeningHandler VideoOpening;
        protected void FireVideoOpening(Video video, ConnectionType connectionType, CancelEventArgs e)
        {
            if (VideoOpening == null)
            {
                return;
            }
            VideoOpening(video, connectionType, e);
        }

        public delegate void VideoOpenedHandler(Video video, ConnectionType connectionType);
        public event VideoOpenedHandler VideoOpened;
        protected void FireVideoOpened(Video video, ConnectionType connectionType)
        {
            if (VideoOpened == null)
            {
                return;
            }
            VideoOpened(video, connectionType);
        }

        public delegate void VideoClosedHandler(Video Video, ConnectionType connectionType);
        public event VideoClosedHandler VideoClosed;
        protected void FireVideoClosed(Video video, ConnectionType connectionType)
        {
            if (VideoClosed == null)
            {
                return;
            }
            VideoClosed(video, connectionType);
        }

        public delegate void StreamPacketReceivedHandler(Video video, StreamPacketData data);
        public event StreamPacketReceivedHandler StreamPacketReceived;
        protected void FireStreamPacketReceived(Video video, StreamPacketData data)
        {
            if (StreamPacketReceived == null)
            {
                return;
            }
            StreamPacketReceived(video, data);
        }

        public delegate void StreamVideoReceivedHandler(Video video, StreamVideoData data);
        public event StreamVideoReceivedHandler StreamVideoReceived;
        protected void FireStreamVideoReceived(Video video, StreamVideoData data)
        {
            if (StreamVideoReceived == null)
            {
                return;
            }
            StreamVideoReceived(video, data);
        }

        public delegate void StreamAudioReceivedHandler(Video video, StreamAudioData data);
        public event StreamAudioReceivedHandler StreamAudioReceived;
        protected void FireStreamAudioReceived(Video video, StreamAudioData data)
        {
            if (StreamAudioReceived == null)
            {
                return;
            }
            StreamAudioReceived(video, data);
        }

        public delegate void WatermarkInfoHandler(Video video, WatermarkInfo watermarkInfo);
        public event WatermarkInfoHandler WatermarkInfoReceived;
        protected void FireWatermarkInfoReceived(Video video, WatermarkInfo watermarkInfo)
        {
            if (WatermarkInfoReceived == null)
            {
                return;
            }
            WatermarkInfoReceived(video, watermarkInfo);
        }


        public delegate void VideoProtectionHandler(Camera camera, DateTime startTime, DateTime endTime, bool isProtected);
        public event VideoProtectionHandler VideoProtectionStateChanged;
        protected void FireVideoProtectionStateChanged(Camera camera, DateTime startTime, DateTime endTime, bool isProtected)
        {
            if (VideoProtectionStateChanged == null)
            {
                return;
            }
            VideoProtectionStateChanged(camera, startTime, endTime, isProtected);
        }

        public delegate void VideosProtectionHandler(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected);
        public event VideosProtectionHandler VideoProtectAborted;
        protected void FireVideoProtectAborted(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
        {
            if (VideoProtectAborted == null)
            {
                return;
            }
            VideoProtectAborted(cameras, startTime, endTime, isProtected);
        }
        public event VideosProtectionHandler VideoProtectCompleted;
        protected void FireVideoProtectionCompleted(List<Camera> cameras, DateTime startTime, DateTime endTime, bool isProtected)
        {
            if (VideoProtectCompleted == null)
            {
                return;
            }
            VideoProtectCompleted(cameras, startTime, endTime, isProtected);
        }

        public event DeviceHandler ProvisionDeviceChanged;
        protected void FireProvisionDeviceChanged(Device device)
        {
            if (ProvisionDeviceChanged == null)
            {
                return;
            }
            ProvisionDeviceChanged(device);
        }

        #region decoder
        public delegate void DecoderHandler(Decoder device);
        public event DecoderHandler ConfigurationDecoderRetrieved;
        protected void FireConfigurationDeviceRetrieved(Decoder device)
        {
            if (ConfigurationDecoderRetrieved == null)
            {
                return;
            }
            ConfigurationDecoderRetrieved(device);
        }
        public event DecoderHandler ConfigurationDecoderChanged;
        protected void FireConfigurationDeviceChanged(Decoder device)
        {
            if (ConfigurationDecoderChanged == null)
            {
                return;
            }
            ConfigurationDecoderChanged(device);
        }
        #endregion

        #endregion


        #region Device capabilities
        private string _cameraModelCapabilites = string.Empty;

        /// <summary>
        /// This function reads the data that contains all of the camera model capabilities.
        /// 
        /// This is a dynamically loaded library.  If theat fails the statically defined resource
        /// block is used.  
        /// 
        /// Since this is for automated operations using wsdl parsing in the remote interface, there is no mechanism to change
        /// the behavior of this statement, so only use the SDK functions to correct any errors.
        /// </summary>
        /// <param name="camera"></param>
        public virtual void LoadCameraModelCapabilities(Camera camera)
        {
            // The XML is loaded once and cached for this driver. An empty result would be loaded
            // again on every call.
            if (_cameraModelCapabilites == string.Empty)
            {
                _cameraModelCapabilites = LoadCameraModelCapabilitiesXml();
            }
            CameraIpUtilities.LoadCameraModelCapabilities(camera, _cameraModelCapabilites);
        }

        /// <summary>
        /// This function reads the data that contains all of the camera model capabilities.
        /// 
        /// This is a dynamically loaded library.  If theat fails the statically defined resource
        /// block is used
        /// 
        /// </summary>
        public string LoadCameraModelCapabilitiesXml()
        {
            try
            {
                string dllPath = Assembly.GetExecutingAssembly().Location;
                // A CameraModelInfo file beside the assembly takes priority over the embedded
                // resource. Any failure reading or parsing it falls back to the resource.
                string capabilitiesPath = Path.Combine(Path.GetDirectoryName(dllPath), "CameraModelCapabilities.xml");

                if (File.Exists(capabilitiesPath))
                {
                    XmlDocument doc = new XmlDocument();
                    // DTDs are prohibited and no resolver is set, so loading never fetches
                    // external content. The document is returned as text through OuterXml.
                    doc.XmlResolver = null;

                    using (var s = new StreamReader(capabilitiesPath))
                    {
                        // create the XmlReader
                        var settings = new XmlReaderSettings();
                        settings.DtdProcessing = DtdProcessing.Prohibit; // Disable DTD processing

                        using (var reader = XmlReader.Create(s, settings))
                        {
                            doc.Load(reader);
                        }

                        return doc.OuterXml;
                    }
                }

                return Properties.Resources.CameraModelCapabilities;
            }
            catch
            {
                return Properties.Resources.CameraModelCapabilities;
            }
        }

        #endregion
        public virtual bool LoadDeviceAnprPlateList(Device device, string filePath) { throw new NotImplementedException(); }
        public virtual bool LoadCameraAnprPlateList(Camera camera, string filePath) { throw new NotImplementedException(); }
        public virtual bool ImportDeviceAnprPlateList(Device device, string filePath) { throw new NotImplementedException(); }
        public virtual bool ImportCameraAnprPlateList(Camera camera, string filePath) { throw new NotImplementedException(); }
        public virtual EvsaNia.Vendors.Hikvision.FaceDetection.FacePictureLibrary DeviceFacePictureLibraryRetrieve(Device device) { throw new NotImplementedException(); }
        public virtual EvsaNia.Vendors.Hikvision.FaceDetection.FDSearchResult DeviceFacePictureRetrieve(Device device, string fdID) { throw new NotImplementedException(); }
        public virtual string DeviceFacePictureLibraryAdd(Device device, string libraryName, string faceLibType) { throw new NotImplementedException(); }
        public virtual bool DeviceFacePictureLibraryUpdate(Device device, string fdId, string libraryName, string faceLibType = "blackList") { throw new NotImplementedException(); }
        public virtual bool DeviceFacePictureLibraryDelete(Device device, string fdId) { throw new NotImplementedException(); }
        public virtual bool DeviceFacePictureAdd(Device device, string libraryId, byte[] imageData, string personName, string contactInfo, string birthDate, string gender, string idType, string idNumber) { throw new NotImplementedException(); }

        public virtual bool DeviceFacePictureUpdate(Device device, string libraryId, string pictureId, byte[] imageData, string personName, string contactInfo = "", string birthDate = "", string gender = "", string idType = "", string idNumber = "") { throw new NotImplementedException(); }
        public virtual bool DeviceFacePictureDelete(Device device, string libraryId, string pictureId) { throw new NotImplementedException(); }
        public virtual Image DownloadPictureFromDevice(Device device, string pictureUrl) { throw new NotImplementedException(); }
        public virtual EvsaNia.Vendors.Hikvision.FaceDetection.FCSearchResult DeviceFaceCaptureSearch(Device device, DateTime startTime, DateTime endTime, string matchLevel = "matched") { throw new NotImplementedException(); }

        public virtual bool IsThermalStream(Camera camera) { throw new NotImplementedException(); }

        public virtual System.Drawing.Image GetThumbnailAtTime(Camera camera, System.DateTime dateTime)
        {
            return null;
        }

        #region Object Counting 
        public virtual void ObjectCountingReset(Video video) { }
        public virtual Form ObjectCountingStatisticsGetUiForm(Camera camera) { throw new NotImplementedException(); }
        public virtual List<PeopleCountStatistics> PeopleCountStatisticsRetrieve(Camera camera, ObjectCountingType type, DateTime dateTime) { return null; }
        public virtual void ObjectCountingOverylayChange(Video video) { }
        public virtual bool IsObjectCountingOverlayEnable(Video video) { return false; }
        public virtual ObjectCountInfo ObjectCountCurrentGet(Camera camera) { return null; }
        #endregion

        #region "Heat Map Analysis"

        public virtual Form HeatMapStatisticsGetUiForm(Camera camera) { throw new NotImplementedException(); }
        #endregion

        #region "Intersection Analysis"

        public virtual Form IntersectionAnalysisGetUiForm(Camera camera) { throw new NotImplementedException(); }
        #endregion

        #region "Queue Management Analysis"

        public virtual Form QueueManagementStatisticsGetUiForm(Camera camera) { throw new NotImplementedException(); }
        #endregion


        #region Panoramic Camera
        /// <summary>
        /// Delete a all cameras of panoramic device. If it is Hikvision device, PanoramicCamera has a device reference
        /// Delete list created at the configuration, if device has been added or removed, config.DeleteList will return only
        /// the difference. then is device is NVR.
        /// Call GetPanoramicCameraState first
        /// </summary>
        /// <param name="panoramicCamera"></param>
        public virtual void CameraPanoramicDelete(CameraPanoramic panoramicCamera)
        {
            // The cameras are copied with ToArray because CameraIpDelete may remove them from the
            // collection while it is being looped over.
            foreach (CameraView cameraInfo in panoramicCamera.Cameras.ToArray())
            {
                CameraIpDelete(cameraInfo);
            }
        }

        /// <summary>
        /// Delete a all cameras of panoramic device. If it is Hikvision device, PanoramicCamera has a device reference
        /// Delete list created at the configuration, if device has been added or removed, config.DeleteList will return only
        /// the difference. then is device is NVR.
        /// Call GetPanoramicCameraState first
        /// </summary>
        /// <param name="multiImageCamera"></param>
        public virtual void CameraMultiImageDelete(CameraMultiViewer multiImageCamera)
        {
            foreach (CameraView cameraInfo in multiImageCamera.Cameras.ToArray())
            {
                CameraIpDelete(cameraInfo);
            }
        }

        /// <summary>
        /// Delete a all cameras of Thermal device. If it is Hikvision device, PanoramicCamera has a device reference
        /// Delete list created at the configuration, if device has been added or removed, config.DeleteList will return only
        /// the difference. then is device is NVR.
        /// Call GetPanoramicCameraState first
        /// </summary>
        /// <param name="thermalCamera"></param>
        public virtual void CameraThermalDelete(CameraThermal thermalCamera)
        {
            foreach (CameraView cameraInfo in thermalCamera.Cameras.ToArray())
            {
                CameraIpDelete(cameraInfo);
            }
        }

        public virtual bool ConfigurationPanoramicCameraIsValid(CameraPanoramic panoramicCamera) { return ConfigurationDeviceIsValid(); }

        public virtual bool CameraPanoramicPoEPlugged(CameraPanoramic panoramicCamera) { return false; }
        private CameraPanoramicConfigurationUi _panoramicCameraConfigurationControl;
        public virtual CameraPanoramicConfigurationUi CameraPanoramicConfigurationGetUi(
            CameraPanoramic panoramicCamera)
        {
            EquipmentManufacturer manufacturer = EquipmentManufacturerConverter.GetEquipmentManufacturer(panoramicCamera.Manufacturer);
            CameraModelInfo cameraModelInfo = GetCameraModelInfo(manufacturer, panoramicCamera.Model, VideoCodec.H264);
            if (cameraModelInfo == null)
            {
                // An unknown model throws before any UI is created.
                throw new Exception($"Unknown panoramic camera model ({panoramicCamera.Model})");
            }

            _panoramicCameraConfigurationControl = new CameraPanoramicConfigurationUi(this.Device, CamerasByManufacturer);
            _panoramicCameraConfigurationControl.SetPanoramicCameraAndModel(panoramicCamera, cameraModelInfo);
            _panoramicCameraConfigurationControl.PoEPlug = CameraPanoramicPoEPlugged(panoramicCamera);

            // save a copy of the cameras in UI, before update cameras.
            _initialCameras = new List<Camera>(panoramicCamera.Cameras);
            return _panoramicCameraConfigurationControl;
        }


        public virtual FormCameraPanoramicConfiguration CameraPanoramicConfigurationGetUiForm(CameraPanoramic panoramicCamera)
        {
            CameraPanoramicConfigurationUi ui = CameraPanoramicConfigurationGetUi(panoramicCamera);
            FormCameraPanoramicConfiguration form = new FormCameraPanoramicConfiguration(this);
            form.ConfigurationControl = ui;
            return form;
        }

        public virtual void CameraPanoramicConfigurationSet(CameraPanoramic panoramicCamera)
        {
            // Cameras are deleted before new ones are added. Membership is decided by
            // List.Contains, which uses the cameras' Equals.
            List<Camera> camerasToDelete = CameraPanoramicGetCamerasToDelete(panoramicCamera, _initialCameras);
            CameraIpDelete(camerasToDelete);

            List<Camera> camerasToAdd = CameraPanoramicGetCamerasToAdd(panoramicCamera, _initialCameras);
            CameraIpAdd(camerasToAdd);
        }

        public virtual bool IsPanoramicAsDeviceHasFisheyeView(Device device) { return false; }

        public virtual void SetDisplayVideoAnalyticsRules(Video video, AnalyticsDisplayRule rule, bool show) { }

        public virtual AnalyticsDisplayRule GetDisplayAnalyticRules(Video video)
        {
            return AnalyticsDisplayRule.None;
        }

        private List<Camera> CameraPanoramicGetCamerasToDelete(
            CameraPanoramic panoramicCamera,
            List<Camera> oldCameras)
        {
            List<Camera> camerasToDelete = new List<Camera>();

            foreach (Camera camera in oldCameras)
            {
                if (!panoramicCamera.Cameras.Contains(camera))
                {
                    camerasToDelete.Add(camera);
                }
            }

            return camerasToDelete;
        }

        private List<Camera> CameraPanoramicGetCamerasToAdd(
            CameraPanoramic panoramicCamera,
            List<Camera> oldCameras)
        {
            List<Camera> camerasToAdd = new List<Camera>();

            foreach (Camera camera in panoramicCamera.Cameras)
            {
                if (!oldCameras.Contains(camera))
                {
                    camerasToAdd.Add(camera);
                }
            }

            return camerasToAdd;
        }
        #endregion

        private List<Camera> _initialCameras;

        /// <summary>
        /// Assigns a video to a sync group
        /// </summary>
        /// <param name="video"></param>
        /// <param name="syncgroup"></param>
        public virtual void VideoToSyncgroup(Video video, int syncgroup) { }

        public virtual int DeviceChannelIndexGet(Camera camera) { return camera.Slot; }

        #region SceneView specific SDK functions
        public virtual bool SceneViewActivate(SceneView view) { return false; }
        public virtual void SceneViewDelete(SceneView view) { CommandNotSupported(); }
        public virtual bool SceneViewTitleUpdate(SceneView view) { return false; }
        public virtual SceneView SceneViewGetActive() { return null; }
        public virtual void SceneViewAdd(SceneView sceneView) { CommandNotSupported(); }
        public virtual void SceneViewUpdate(SceneView sceneView) { CommandNotSupported(); }
        #endregion
    }
}
