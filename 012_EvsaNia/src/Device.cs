using System;
using System.Net;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace EvsaNia
{
    /// <summary>
    /// Device.
    /// </summary>
    public class Device
    {
        #region Private Fields

        /// <summary>
        /// Id -1 is the default for a device that has no id yet; parent folder id uses the same -1
        /// default.
        /// </summary>
        int _id = -1;
        DeviceType _type;
        string _title = string.Empty;
        string _address = string.Empty;
        AddressType _addressType;
        IPAddress _ipAddr;
        bool _isDhcpEnabled;
        string _macAddress = string.Empty;
        /// <summary>
        /// Defaults are port 1, HTTP 80, RTSP 554 and HTTPS 443, so a new device already has the
        /// standard web and streaming ports.
        /// </summary>
        int _port = 1;
        int _httpPort = 80;
        int _streamingPort = 554;
        int _httpsPort = 443;
        string _userName = string.Empty;
        string _password = string.Empty;
        List<Camera> _cameras = new List<Camera>();
        List<Encoder> _encoders = new List<Encoder>();
        List<CameraPanoramic> _panoramicCameras = new List<CameraPanoramic>();
        List<CameraMultiViewer> _multiImageCameras = new List<CameraMultiViewer>();
        List<CameraThermal> _thermalCameras = new List<CameraThermal>();
        VideoStreamingProtocol _streamingProtocol;
        string _manufacturer = string.Empty;
        string _model = string.Empty;
        string _firmwareVersion = string.Empty;
        /// <summary>
        /// The firmware date starts at the Unix epoch, 1970-01-01, not at DateTime.MinValue.
        /// </summary>
        DateTime _firmwareDate = new DateTime(1970, 1, 1);
        string _serialNumber = string.Empty;
        bool _isConnected;
        DeviceCapabilities _capabilities;
        int _notificationPort = 1;
        string _settings = string.Empty;
        Object _settingsObject;
        string _ntpServerAddress = String.Empty;
        int _camerasFoundInDevice;
        int _parentFolderId = -1;
        Gps _gpsData;
        List<DigitalInput> _digitalInputs = new List<DigitalInput>();
        List<AnaloglInput> _analogInputs = new List<AnaloglInput>();
        List<EventsList> _eventsList = new List<EventsList>();
        List<DigitalOutput> _digitalOutputs = new List<DigitalOutput>();
        List<bool> _audioInputsEnabled = new List<bool>();
        object _tag;

        /// <summary>
        /// Which port is used depends on these two flags: UseSecurePort selects HttpsPort, and
        /// UseSSL controls whether SSL is used.
        /// </summary>
        bool _useSSL;
        bool _useSecurePort;

        string _ultraSyncSid;
        bool _useUltraSyncSid;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the ID of the device.
        /// </summary>
        /// <value>The Id.</value>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the type of the device.
        /// </summary>
        /// <value>The type.</value>
        public virtual DeviceType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets the title of the device.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the (static) IP address or DDNS name of the device.
        /// </summary>
        /// <value>The address.</value>
        public string Address
        {
            get { return _address; }
            // Setting the address also sets AddressType, so AddressType is always derived from the
            // last address assigned.
            set
            {
                _address = value;
                SetAddressType();
            }
        }
        /// <summary>
        /// There is no setter; the type can only change by setting Address.
        /// </summary>
        public AddressType AddressType
        {
            get
            {
                return _addressType;
            }
        }


        private void SetAddressType()
        {
            if (IPAddress.TryParse(_address, out var ipAddress))
            {
                // Any family other than InterNetwork is treated as IPv6.
                if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    _addressType = AddressType.IPv4;
                }
                else
                {
                    _addressType = AddressType.IPv6;

                }
            }
            else
            {
                _addressType = AddressType.Ddns;
            }
        }
        /// <summary>
        /// Gets or sets IPAddress.
        /// </summary>
        /// <value>The IPAddress.</value>
        public IPAddress IPAddress
        {
            // This property is separate from Address; setting one does not update the other.
            get { return _ipAddr; }
            set { _ipAddr = value; }
        }

        /// <summary>
        /// Gets or sets whether the device has DHCP enabled.
        /// </summary>
        public bool IsDhcpEnabled
        {
            get { return _isDhcpEnabled; }
            set { _isDhcpEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the MAC address.
        /// </summary>
        public string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        /// <summary>
        /// Gets or sets the device port.
        /// </summary>
        /// <value>The port.</value>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// Gets or sets the HTTP port.
        /// </summary>
        /// <value>The HTTP port.</value>
        public int HttpPort
        {
            get { return _httpPort; }
            set { _httpPort = value; }
        }

        /// <summary>
        /// Gets or sets the streaming port.
        /// </summary>
        /// <value>The port.</value>
        public int StreamingPort
        {
            get { return _streamingPort; }
            set { _streamingPort = value; }
        }

        /// <summary>
        /// Gets or sets the HTTPS port.
        /// </summary>
        /// <value>The HTTPS port.</value>
        public int HttpsPort
        {
            get { return _httpsPort; }
            set { _httpsPort = value; }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Gets the list of cameras.
        /// </summary>
        /// <value>The list of cameras.</value>
        public List<Camera> Cameras
        {
            get { return _cameras; }
            set { _cameras = value; }
        }
        /// <summary>
        /// Gets the list of encoders
        /// </summary>
        public List<Encoder> Encoders => _encoders;

        /// <summary>
        /// Gets the list of PanoramicCameras
        /// </summary>
        public List<CameraPanoramic> PanoramicCameras => _panoramicCameras;

        /// <summary>
        /// Gets the list of MultiViewerCameras.
        /// </summary>
        public List<CameraMultiViewer> MultiViewCameras => _multiImageCameras;

        /// <summary>
        /// Gets the list of ThermalCameras
        /// </summary>
        public List<CameraThermal> ThermalCameras => _thermalCameras;

        /// <summary>
        /// Gets or sets the streaming protocol.
        /// </summary>
        /// <value>The streaming protocol.</value>
        public virtual VideoStreamingProtocol StreamingProtocol
        {
            get { return _streamingProtocol; }
            set { _streamingProtocol = value; }
        }

        /// <summary>
        /// Gets or sets the manufacturer.
        /// </summary>
        /// <value>The manufacturer.</value>
        public virtual string Manufacturer
        {
            get { return _manufacturer; }
            set { _manufacturer = value; }
        }

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        public virtual string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        /// <value>The firmware version.</value>
        public virtual string FirmwareVersion
        {
            get { return _firmwareVersion; }
            set { _firmwareVersion = value; }
        }

        /// <summary>
        /// Gets or sets the firmware date.
        /// </summary>
        /// <value>The firmware date.</value>
        public virtual DateTime FirmwareDate
        {
            get { return _firmwareDate; }
            set { _firmwareDate = value; }
        }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>The serial number.</value>
        public virtual string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }

        /// <summary>
        /// Gets or sets whether the device is connected.
        /// </summary>
        /// <value><c>true</c> if this instance is connected; otherwise, <c>false</c>.</value>
        public virtual bool IsConnected
        {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        /// <summary>
        /// Gets or sets the device capabilities.
        /// </summary>
        public virtual DeviceCapabilities Capabilities
        {
            get { return _capabilities; }
            set { _capabilities = value; }
        }

        /// <summary>
        /// Gets or sets the notification port.
        /// </summary>
        public int NotificationPort
        {
            get { return _notificationPort; }
            set { _notificationPort = value; }
        }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        /// <value>The settings.</value>
        public string Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }

        /// <summary>
        /// Gets or sets the settings object for the device. This is device specific
        /// and based on capabilities.
        /// </summary>
        /// <value>The settings object.</value>
        public Object SettingsObject
        {
            get { return _settingsObject; }
            set { _settingsObject = value; }
        }

        /// <summary>
        /// Gets or sets NTP server address.
        /// </summary>
        /// <value>The NTP server address.</value>
        public string NtpServerAddress
        {
            get { return _ntpServerAddress; }
            set { _ntpServerAddress = value; }
        }

        /// <summary>
        /// Gets or sets the cameras found in device.
        /// </summary>
        public int CamerasFoundInDevice
        {
            get { return _camerasFoundInDevice; }
            set { _camerasFoundInDevice = value; }
        }

        /// <summary>
        /// Gets or sets the parent folder id.
        /// </summary>
        /// <value>The parent folder id.</value>
        public int ParentFolderId
        {
            get { return _parentFolderId; }
            set { _parentFolderId = value; }
        }

        /// <summary>
        /// Gets or sets the GPS data of the device.
        /// </summary>
        /// <value>The GPS data.</value>
        public Gps GpsData
        {
            get { return _gpsData; }
            set { _gpsData = value; }
        }

        /// <summary>
        /// List of device Digital Inputs.
        /// </summary>
        public List<DigitalInput> DigitalInputs => _digitalInputs;

        /// <summary>
        /// List of device analog inputs.
        /// </summary>
        public List<AnaloglInput> AnalogInputs => _analogInputs;

        /// <summary>
        /// List of device event list.
        /// </summary>
        public List<EventsList> EventsList => _eventsList;

        /// <summary>
        /// List of device digital outputs.
        /// </summary>
        public List<DigitalOutput> DigitalOutputs
        {
            get { return _digitalOutputs; }

            set { _digitalOutputs = value; }
        }

        /// <summary>
        /// List of device audio inputs.
        /// </summary>
        public List<bool> AudioInputsEnabled
        {
            get { return _audioInputsEnabled; }

            set { _audioInputsEnabled = value; }

        }

        /// <summary>
        /// Object to used as a tag in the device object.
        /// </summary>
        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Indicates whether SSL should be used when attempting to create a connection.
        /// </summary>
        public bool UseSSL
        {
            get { return _useSSL; }
            set { _useSSL = value; }
        }

        /// <summary>
        /// Indicates whether to use HttpsPort property for connecting.
        /// </summary>
        public bool UseSecurePort
        {
            get { return _useSecurePort; }
            set { _useSecurePort = value; }
        }

        /// <summary>
        /// UltraSync Station Id
        /// </summary>
        public string UltraSyncSid
        {
            get { return _ultraSyncSid; }
            set { _ultraSyncSid = value; }
        }

        public bool UseUltraSyncSid
        {
            get { return _useUltraSyncSid; }
            set { _useUltraSyncSid = value; }
        }
        #endregion

        /// <summary>
        /// Copies the values from another device into "this" device. 
        /// </summary>
        /// <param name="device">The device to copy from</param>
        public void CopyFrom(Device device)
        {
            // Going through the Address property here also sets AddressType again from the copied
            // address.
            Id = device.Id;
            Type = device.Type;
            Title = device.Title;
            Address = device.Address;
            MacAddress = device.MacAddress;
            Port = device.Port;
            UserName = device.UserName;
            Password = device.Password;
            // The lists are shared, not copied, so after the copy both devices hold the same list
            // objects and a change to one device's cameras shows in the other.
            _cameras = device.Cameras;
            _encoders = device.Encoders;

            _panoramicCameras = device.PanoramicCameras;

            _multiImageCameras = device.MultiViewCameras;

            _thermalCameras = device.ThermalCameras;

            // Virtual properties are set through their overrides, so a subclass can change how
            // values are copied.
            StreamingProtocol = device.StreamingProtocol;
            Manufacturer = device.Manufacturer;
            Model = device.Model;
            FirmwareVersion = device.FirmwareVersion;
            FirmwareDate = device.FirmwareDate;
            SerialNumber = device.SerialNumber;
            IsConnected = device.IsConnected;
            NotificationPort = device.NotificationPort;
            Settings = device.Settings;
            SettingsObject = device.SettingsObject;
            NtpServerAddress = device.NtpServerAddress;
            CamerasFoundInDevice = device.CamerasFoundInDevice;
            ParentFolderId = device.ParentFolderId;
            GpsData = device.GpsData;
            // Analog inputs and the event list are not copied and keep this device's own lists.
            _digitalInputs = device.DigitalInputs;
            _digitalOutputs = device.DigitalOutputs;
            // IPAddress, DHCP, MAC-related ports (HTTP, streaming, HTTPS), capabilities, SSL flags
            // and the secure-port flag are not copied; they keep this device's values.
            AudioInputsEnabled = device.AudioInputsEnabled;
            Tag = device.Tag;
            UltraSyncSid = device.UltraSyncSid;
            UseUltraSyncSid = device.UseUltraSyncSid;
        }
    }
}
