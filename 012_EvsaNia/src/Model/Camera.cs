using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace EvsaNia
{
    /// <summary>
    /// One camera (video channel) of a device.
    /// </summary>
    public partial class Camera
    {
        public int Id { get; set; } = -1;
        /// <summary>
        /// The zero-based channel of the camera on its device.
        /// </summary>
        public int Slot { get; set; }
        /// <summary>
        /// The camera's number as the device counts it (zero-based; shown plus one): its Slot. The Hikvision drivers
        /// set a camera's Slot, the others its Number, and both are read as the one camera number.
        /// </summary>
        public int Number { get => Slot; set => Slot = value; }
        public string Title { get; set; } = string.Empty;
        public string Address { get; set; } = string.Empty;
        public string Manufacturer { get; set; } = string.Empty;
        public string Model { get; set; } = string.Empty;
        public Device Device { get; set; }
        public bool IsVisible { get; set; }
        public bool PtzEnabled { get; set; }
        public CameraCapabilities Capabilities { get; set; } = new CameraCapabilities();
        /// <summary>
        /// The panoramic, thermal or multi-view camera a view belongs to; null for a plain camera.
        /// </summary>
        public Device Parent { get; set; }
        /// <summary>
        /// The panoramic camera a view belongs to.
        /// </summary>
        public CameraPanoramic PanoramicCamera { get; set; }
        public Encoder Encoder { get; set; }
        /// <summary>
        /// The videos open on this camera.
        /// </summary>
        public List<Video> Videos { get; } = new List<Video>();
        public object Tag { get; set; }
        public object SettingsObject { get; set; }
        public string Settings { get; set; } = string.Empty;
        /// <summary>
        /// The camera model's type name, as the model files write it.
        /// </summary>
        public string Type { get; set; } = string.Empty;
        public string MacAddress { get; set; } = string.Empty;
        public string SerialNumber { get; set; } = string.Empty;
        public string FirmwareVersion { get; set; } = string.Empty;
        public int Port { get; set; }
        public int HttpPort { get; set; }
        public string UserName { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public bool Dhcp { get; set; }
        public bool IsIpCamera { get; set; }
        public bool IsOnline { get; set; }
        public bool IsConnected { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsOpen { get; set; }
        public bool IsVirtualStream { get; set; }
        public bool IsEncoderCamera { get; set; }
        public bool IsThermalStream { get; set; }
        /// <summary>
        /// The IP channel id the recorder gives the camera; 0 when it has none.
        /// </summary>
        public int IpId { get; set; }
        public int Channel { get; set; }
        public int StreamNumber { get; set; }
        public VideoCodec Codec { get; set; }
        public int ResolutionWidth { get; set; }
        public int ResolutionHeight { get; set; }
        public int BitRateKbps { get; set; }
        public float FrameRateNumerator { get; set; }
        public float FrameRateDenominator { get; set; }
        public bool AudioInputEnabled { get; set; }
        public bool IsVStream { get; set; }
    }

    /// <summary>
    /// One view of a panoramic, thermal or multi-view camera.
    /// </summary>
    public partial class CameraView : Camera
    {
    }

    /// <summary>
    /// What one camera supports.
    /// </summary>
    public partial class CameraCapabilities
    {
        public bool SupportsConfiguration { get; set; }
        public bool SupportsPtz { get; set; }
        public bool SupportsMotionDetectionEvent { get; set; }
        public bool SupportsFisheye { get; set; }
        public bool SupportDewarpFisheye { get; set; }
        public bool SupportThermometryEvent { get; set; }
        public bool SupportAutoNumberPlateRecognition { get; set; }
        public bool SupportSmartCalibration { get; set; }
        public bool SupportAPINotifications { get; set; }
        public bool VideoFormatH264 { get; set; }
        public bool SupportsMoreStreams { get; set; }
        public bool SupportsNewLincesePlateCameras { get; set; }
        public bool SupportsPSeriesCamera { get; set; }
        public bool SupportsPeopleCount { get; set; }
        public int[] LiveBandwidthsKbps { get; set; }
        public int LiveBandwidthsKbpsDefaultIndex { get; set; }
        public int LiveStreams { get; set; }
        public int MaxPasswordLength { get; set; }
        public int MaxUserNameLength { get; set; }
        public int[] PlaybackBandwidthsKbps { get; set; }
        public int PlaybackStreams { get; set; }
        public bool SearchForFace { get; set; }
        public bool SupportAutoNumberPlateRecognitionV2 { get; set; }
        public bool SupportHeatMap { get; set; }
        public bool SupportIntersectionAnalysis { get; set; }
        public bool SupportObjectCounting { get; set; }
        public bool SupportsQuality { get; set; }
        public bool SupportsRotation { get; set; }
        public bool VideoFormatMotionJpeg { get; set; }
        public bool VideoFormatMpeg4Part2 { get; set; }
        public bool VideoResolutionMegaPixel { get; set; }
        public bool VideoResolutionNtsc { get; set; }
        public bool VideoResolutionPal { get; set; }
    }

    public static partial class CameraIpUtilities
    {
        /// <summary>
        /// Sets the camera's capabilities from the capabilities file: each child of the
        /// Capabilities element of the Camera entry whose Model matches the camera's model turns
        /// the capability of the same name on or off.
        /// </summary>
        public static void LoadCameraModelCapabilities(Camera camera, string xml)
        {
            if (camera == null || string.IsNullOrEmpty(xml))
            {
                return;
            }
            XElement root = XElement.Parse(xml);
            XElement model = root.Descendants("Camera").FirstOrDefault(c => string.Equals((string)c.Element("Model"), camera.Model, StringComparison.OrdinalIgnoreCase));
            XElement capabilities = model?.Element("Capabilities");
            if (capabilities == null)
            {
                return;
            }
            foreach (XElement element in capabilities.Elements())
            {
                PropertyInfo property = typeof(CameraCapabilities).GetProperty(element.Name.LocalName);
                bool value;
                if (property != null && property.PropertyType == typeof(bool) && bool.TryParse(element.Value, out value))
                {
                    property.SetValue(camera.Capabilities, value);
                }
            }
        }
    }

    /// <summary>
    /// A camera that a recorder shows as several views (panoramic, thermal, multi-view). It is
    /// a device of its own, attached to its recorder; its Cameras are the views.
    /// </summary>
    public partial class CameraPanoramic : Device
    {
        /// <summary>
        /// The title of the fisheye full-image view.
        /// </summary>
        public const string DefaultFullImageTitle = "Full Image";

        public Device ParentDevice { get; set; }
        public Encoder Encoder { get; set; }
    }

    public partial class CameraThermal : Device
    {
        public Device ParentDevice { get; set; }
    }

    public partial class CameraMultiViewer : Device
    {
        public Device ParentDevice { get; set; }
    }

    /// <summary>
    /// A video encoder: a device of its own that is attached to a recorder.
    /// </summary>
    public partial class Encoder : Device
    {
        public Device ParentDevice { get; set; }
        /// <summary>
        /// The recorder camera numbers the encoder's inputs take.
        /// </summary>
        public List<int> CameraNumbersUsed { get; set; }
    }

    public partial class Decoder : Device
    {
        /// <summary>
        /// The scenes (output layouts) of the decoder.
        /// </summary>
        public List<SceneView> SceneViews { get; } = new List<SceneView>();
    }

    public partial class Speaker : Device
    {
        public SpeakerFolder Folder { get; set; }
        public int AudioStreamingPortStart { get; set; }
        public int AudioStreamingPortEnd { get; set; }
    }

    public partial class SpeakerFolder
    {
        public int Id { get; set; } = -1;
        public string Title { get; set; } = string.Empty;
        public SpeakerFolder Parent { get; set; }
        public bool HasPermissions { get; set; }
    }

    /// <summary>
    /// An alarm input of a device.
    /// </summary>
    public partial class DigitalInput
    {
        public int Number { get; set; }
        public string Title { get; set; } = string.Empty;
        public string AlarmType { get; set; }
        public bool IsTriggered { get; set; }
    }

    /// <summary>
    /// An alarm (relay) output of a device.
    /// </summary>
    public partial class DigitalOutput
    {
        public delegate void DigitalOutputHandler(DigitalOutput digitalOutput);

        private bool _isTriggered;

        /// <summary>
        /// Raised when IsTriggered changes.
        /// </summary>
        public event DigitalOutputHandler StatusChanged;

        public int Number { get; set; }
        public string Title { get; set; } = string.Empty;
        public Device Device { get; set; }
        /// <summary>
        /// The camera the output belongs to; -1 for a device output.
        /// </summary>
        public int CameraSlot { get; set; } = -1;
        public string AlarmType { get; set; }

        public bool IsTriggered
        {
            get { return _isTriggered; }
            set
            {
                if (_isTriggered == value)
                {
                    return;
                }
                _isTriggered = value;
                StatusChanged?.Invoke(this);
            }
        }

        public int ResetIntervalInSec { get; set; }
    }

    public partial class BookmarkInfo
    {
        public BookmarkInfo()
        {
        }

        public BookmarkInfo(string title, string notes, DateTime timestamp)
        {
            Title = title;
            Notes = notes;
            Timestamp = timestamp;
        }

        public int Id { get; set; } = -1;
        public int CameraId { get; set; } = -1;
        public string Title { get; set; }
        public string Notes { get; set; }
        public DateTime Timestamp { get; set; }
    }

    /// <summary>
    /// A camera maker and the models read from its camera model file.
    /// </summary>
    public partial class CameraManufacturerInfo
    {
        public CameraManufacturerInfo(EquipmentManufacturer manufacturer, string xml)
        {
            Manufacturer = manufacturer;
            Xml = xml;
        }

        public EquipmentManufacturer Manufacturer { get; set; }
        public string Xml { get; set; }
        public List<CameraModelInfo> CameraModels { get; } = new List<CameraModelInfo>();
    }

    public partial class CameraModelInfo
    {
        public string Name { get; set; }
        public CameraIpDefaultProperties DefaultProperties { get; set; }
        public CameraIpCapabilities Capabilities { get; set; }
        public List<VideoCodecInfo> Codecs { get; } = new List<VideoCodecInfo>();

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// One codec a camera model streams and the resolutions it streams it at.
    /// </summary>
    public partial class VideoCodecInfo
    {
        public VideoCodec Type { get; set; }
        public List<Resolution> Resolutions { get; } = new List<Resolution>();
    }

    /// <summary>
    /// The Capabilities element of a camera model.
    /// </summary>
    public partial class CameraIpCapabilities
    {
        public string VideoStandard { get; set; }
        public bool DualStream { get; set; }
        public bool ActivityDetection { get; set; }
        public bool MotionGrid { get; set; }
        public string Rotation { get; set; }
        public bool SupportPtz { get; set; }
        public bool IsMegaPixel { get; set; }
        public bool IsEncoder { get; set; }
        public int MaxNumberOfAnalogCameras { get; set; }
        public bool IsPanoramic { get; set; }
        public int MaxNumberOfCameraViews { get; set; }
        public bool MotionJPeg { get; set; }
        public List<RtpProtocol> VideoProtocols { get; } = new List<RtpProtocol>();
        public List<CameraCapabilityView> CameraViews { get; } = new List<CameraCapabilityView>();
    }

    /// <summary>
    /// The DefaultProperties element of a camera model.
    /// </summary>
    public partial class CameraIpDefaultProperties
    {
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsUsernameRequired { get; set; }
        public bool IsPasswordRequired { get; set; }
        public string VideoFormat { get; set; }
        public float Framerate { get; set; }
        public string CodecType { get; set; }
        public string Resolution { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public int Bandwidth { get; set; }
        public string PrimaryDecimatedResolution { get; set; }
        public string PrimaryDecimatedWidth { get; set; }
        public string PrimaryDecimatedHeight { get; set; }
        public float PrimaryDecimatedFramerate { get; set; }
        public string VosType { get; set; }
        public string VosModel { get; set; }
    }

    /// <summary>
    /// Where and how a device enrols with the UltraSync service.
    /// </summary>
    public partial class UltraSyncConfig
    {
        public string HostUri { get; set; }
        public string UltraSyncServer { get; set; }
        public string MacAddress { get; set; }
        public string CommunicationKey { get; set; }
        public string CertFilePath { get; set; }
        public List<string> UltraSyncSids { get; set; }
    }

    public partial class UltraSyncCertData
    {
        public bool Expired { get; set; }
        public string Fingerprint { get; set; }
    }

    /// <summary>
    /// Thrown by drivers for device failures the caller can name by code.
    /// </summary>
    public partial class HalException : Exception
    {
        public HalException(string message)
            : base(message)
        {
        }

        public HalException(string message, ErrorCode errorCode)
            : base(message)
        {
            ErrorCode = errorCode;
        }

        public ErrorCode ErrorCode { get; }
    }

    public enum ErrorCode
    {
        None,
        CouldntConnect,
        ConnectionsMaxedOut
    }

    public partial class CouldntConnectRecorderException : Exception
    {
        public CouldntConnectRecorderException(Device device, Exception innerException)
            : base(string.Format("Couldn't connect to {0} ({1})", device.Title, device.Address), innerException)
        {
            Device = device;
        }

        public Device Device { get; }
    }

    public partial class CameraNotAllowedToBeDeletedException : Exception
    {
        public CameraNotAllowedToBeDeletedException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// How many drivers are connected per device type, over all facades of the process.
    /// </summary>
    public static partial class ConnectionsByDeviceType
    {
        private static readonly Dictionary<DeviceType, int> _counts = new Dictionary<DeviceType, int>();

        public static int ConnectionCount(DeviceType type)
        {
            lock (_counts)
            {
                int count;
                return _counts.TryGetValue(type, out count) ? count : 0;
            }
        }

        public static void IncrementConnectionCount(DeviceType type)
        {
            lock (_counts)
            {
                _counts[type] = ConnectionCount(type) + 1;
            }
        }

        public static void DecrementConnectionCount(DeviceType type)
        {
            lock (_counts)
            {
                _counts[type] = Math.Max(0, ConnectionCount(type) - 1);
            }
        }
    }
}
