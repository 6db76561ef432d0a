// The rest of the Caldaro recorder's configuration document (xsd-style classes, continuing
// CaldaRoConfiguration.Vendors.cs), written from the members the Garnofen40 driver and its screens
// use. Array element names follow the type names; enum members the code names, with the XML names
// the xsd tool gives "ItemN" members.
using System.Xml.Serialization;

public partial class CaldaRoConfiguration
{
    /// <summary>
    /// Serialized as a FileList element that wraps one File element per entry. This partial class
    /// also holds Device and VideoInputList from the other part, and the attributes given there
    /// apply to the whole type.
    /// </summary>
    [XmlArrayItem("File", IsNullable = false)]
    public CaldaRoConfigurationFile[] FileList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationFile
{
    public string Name { get; set; }

    public string Directory { get; set; }

    /// <summary>
    /// An enum is written and read by its member name. Text that matches no member makes
    /// XmlSerializer throw while deserializing, and a missing element leaves the default value 0,
    /// PluginsConfig.
    /// </summary>
    public CaldaRoConfigurationFileType Type { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationFileType
{
    PluginsConfig,
}

public partial class CaldaRoConfigurationDevice
{
    public CaldaRoConfigurationDeviceGeneral General { get; set; }

    public CaldaRoConfigurationDeviceDiskSpace DiskSpace { get; set; }

    /// <summary>
    /// Each SerialPort element becomes one array entry. With no SerialPortList element at all the
    /// array stays null, and with an empty one it is an empty array, so callers must check for null
    /// before iterating.
    /// </summary>
    [XmlArrayItem("SerialPort", IsNullable = false)]
    public CaldaRoConfigurationDeviceSerialPort[] SerialPortList { get; set; }

    [XmlArrayItem("DigitalInput", IsNullable = false)]
    public CaldaRoConfigurationDeviceDigitalInput[] DigitalInputList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceGeneral
{
    public string Name { get; set; }

    public CaldaRoConfigurationDeviceGeneralModel Model { get; set; }

    /// <summary>
    /// Kept as text; nothing here parses or compares it as a version.
    /// </summary>
    public string VOSVersion { get; set; }

    public CaldaRoConfigurationDeviceGeneralAutoDelete AutoDelete { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceGeneralAutoDelete
{
    /// <summary>
    /// XmlSerializer writes a bool as "true" or "false" and also accepts "1" and "0" when reading;
    /// an absent element leaves false.
    /// </summary>
    public bool Enabled { get; set; }

    /// <summary>Days, as text.</summary>
    public string RetentionTime { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceDiskSpace
{
    /// <summary>Megabytes, as text.</summary>
    public string Size { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceDigitalInput
{
    /// <summary>
    /// Indexes here and in the other classes are strings, so "1" and "01" are different values
    /// unless a caller parses them.
    /// </summary>
    public string Index { get; set; }

    public string EventName { get; set; }
}

public partial class CaldaRoConfigurationDeviceNetwork
{
    public bool DHCPEnabled { get; set; }

    public string Netmask { get; set; }

    public string DefaultGateway { get; set; }

    [XmlArrayItem("DNSServer", IsNullable = false)]
    public string[] DNSServersList { get; set; }

    [XmlArrayItem("NTPServer", IsNullable = false)]
    public string[] NTPServersList { get; set; }

    public bool IpFragmentationEnabled { get; set; }

    /// <summary>
    /// Port number kept as text, parsed by whoever uses it.
    /// </summary>
    public string TunnelPort { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceSerialPort
{
    public string Index { get; set; }

    public CaldaRoConfigurationDeviceSerialPortType Type { get; set; }

    public CaldaRoConfigurationDeviceSerialPortDeviceType DeviceType { get; set; }

    public CaldaRoConfigurationDeviceSerialPortControlType ControlType { get; set; }

    public CaldaRoConfigurationDeviceSerialPortBaudRate BaudRate { get; set; }

    public CaldaRoConfigurationDeviceSerialPortDataBits DataBits { get; set; }

    public CaldaRoConfigurationDeviceSerialPortParity Parity { get; set; }

    public CaldaRoConfigurationDeviceSerialPortStopBits StopBits { get; set; }

    public CaldaRoConfigurationDeviceSerialPortFlowControl FlowControl { get; set; }
}

/// <summary>
/// COM1 is the only member, so any other port name in the document makes deserialization fail.
/// </summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortType
{
    COM1,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortDeviceType
{
    /// <summary>
    /// DIO_COM is member 0, so a serial port read without a DeviceType element gets DIO_COM.
    /// </summary>
    DIO_COM,

    DIO_IP,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortControlType
{
    RS232,
}

/// <summary>The value of each member is its rate, so (int)BaudRate is the rate itself.</summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortBaudRate
{
    [XmlEnum("9600")]
    Item9600 = 9600,
}

/// <summary>
/// Unlike BaudRate, these members take implicit values: Item8 is 0, so (int)DataBits gives 0, not
/// 8, and the bit count has to come from the XmlEnum text. StopBits.Item1 is likewise 0.
/// </summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortDataBits
{
    [XmlEnum("8")]
    Item8,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortParity
{
    N,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortStopBits
{
    [XmlEnum("1")]
    Item1,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationDeviceSerialPortFlowControl
{
    /// <summary>
    /// Item0 is also 0, so here the cast and the XML text happen to agree.
    /// </summary>
    [XmlEnum("0")]
    Item0,
}

public partial class CaldaRoConfigurationVideoInput
{
    public string Index { get; set; }

    public CaldaRoConfigurationVideoInputAlternateStream AlternateStream { get; set; }

    public CaldaRoConfigurationVideoInputPtzControl PtzControl { get; set; }

    public CaldaRoConfigurationVideoInputRecording Recording { get; set; }
}

public partial class CaldaRoConfigurationVideoInputGeneral
{
    public string Name { get; set; }

    public string IpAddressOrDNSName { get; set; }

    public bool PtzEnabled { get; set; }

    public CaldaRoConfigurationVideoInputGeneralIpCamera IpCamera { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputGeneralIpCamera
{
    public string Address { get; set; }

    /// <summary>
    /// The only member is also the default, so a missing Manufacturer element and the one valid
    /// value read the same.
    /// </summary>
    public CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer Manufacturer { get; set; }

    public CaldaRoConfigurationVideoInputGeneralIpCameraType Type { get; set; }

    public CaldaRoConfigurationVideoInputGeneralIpCameraModel Model { get; set; }

    public string UserName { get; set; }

    public string Password { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputGeneralIpCameraManufacturer
{
    Caldaro,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputGeneralIpCameraType
{
    DC105E,

    GenericIPCameraPSIA,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputGeneralIpCameraModel
{
    /// <summary>
    /// Members whose names start with a digit or contain hyphens cannot be C# identifiers, so they
    /// carry XmlEnum text: the document says "214PTZ" or "UVD-W-IPSVC" where the code says
    /// Item214PTZ or UVDWIPSVC. Members without XmlEnum are written as their own names.
    /// </summary>
    DC105E,

    DVR,

    IPSerial,

    Legend,

    [XmlEnum("214PTZ")]
    Item214PTZ,

    [XmlEnum("215PTZ")]
    Item215PTZ,

    [XmlEnum("231D")]
    Item231D,

    [XmlEnum("233D")]
    Item233D,

    PSIA4CIF,

    PSIAMP,

    PSIAVGA,

    [XmlEnum("UVD-W-IPSVC")]
    UVDWIPSVC,

    [XmlEnum("UVD-W-IPSVC-P")]
    UVDWIPSVCP,

    [XmlEnum("UVD-IPSVC")]
    UVDIPSVC,

    [XmlEnum("UVD-IPSVC-P")]
    UVDIPSVCP,

    [XmlEnum("UVC-IPSVC")]
    UVCIPSVC,

    [XmlEnum("UVC-IPSVC-P")]
    UVCIPSVCP,

    [XmlEnum("UVC-W-IPSVC")]
    UVCWIPSVC,

    [XmlEnum("UVC-W-IPSVC-P")]
    UVCWIPSVCP,
}

public partial class CaldaRoConfigurationVideoInputPrimaryStream
{
    public CaldaRoConfigurationVideoInputPrimaryStreamRotation Rotation { get; set; }

    /// <summary>
    /// The XML wrapper element is named VideoAnalytics after the property and holds VideoProcessor
    /// elements.
    /// </summary>
    [XmlArrayItem("VideoProcessor", IsNullable = false)]
    public CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessor[] VideoAnalytics { get; set; }
}

/// <summary>
/// Members take the values 0 to 3 in order, so (int)Item270 is 3. The angle lives only in the XML
/// text; 90 times the value gives it, e.g. Item180 is 2, and 2 × 90 = 180.
/// </summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputPrimaryStreamRotation
{
    [XmlEnum("0")]
    Item0,

    [XmlEnum("90")]
    Item90,

    [XmlEnum("180")]
    Item180,

    [XmlEnum("270")]
    Item270,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessor
{
    public string Name { get; set; }

    public CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorType Type { get; set; }

    public CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorConfiguration Configuration { get; set; }

    public string OutputPort { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorType
{
    /// <summary>
    /// AD is the only processor type, so a missing Type element also reads as AD.
    /// </summary>
    AD,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStreamVideoProcessorConfiguration
{
    public string File { get; set; }

    public string Revision { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputAlternateStream
{
    public CaldaRoConfigurationVideoInputAlternateStreamMode Mode { get; set; }

    public CaldaRoConfigurationVideoInputAlternateStreamCodecType CodecType { get; set; }

    public CaldaRoConfigurationVideoInputAlternateStreamResolution Resolution { get; set; }

    /// <summary>
    /// XmlSerializer formats floats with the invariant culture, so 7.5 is written as "7.5" whatever
    /// the machine's locale; a missing element leaves 0.
    /// </summary>
    public float FrameRate { get; set; }

    /// <summary>Kilobits per second, as text.</summary>
    public string Bandwidth { get; set; }

    public CaldaRoConfigurationVideoInputAlternateStreamRotation Rotation { get; set; }

    /// <summary>
    /// Uses the same DecimatedStream item name as the primary stream's list, but the items
    /// deserialize into a different class.
    /// </summary>
    [XmlArrayItem("DecimatedStream", IsNullable = false)]
    public CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream[] DecimatedStreamList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputAlternateStreamMode
{
    DecimatedAlternateStream,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputAlternateStreamCodecType
{
    MJPEG,

    H264,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputAlternateStreamResolution
{
    public string Width { get; set; }

    public string Height { get; set; }
}

/// <summary>
/// Same members and values as the primary stream's Rotation but a distinct type; a cast between the
/// two keeps the angle because the order matches.
/// </summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputAlternateStreamRotation
{
    [XmlEnum("0")]
    Item0,

    [XmlEnum("90")]
    Item90,

    [XmlEnum("180")]
    Item180,

    [XmlEnum("270")]
    Item270,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream
{
    public string Index { get; set; }

    public CaldaRoConfigurationVideoInputAlternateStreamDecimatedStreamResolution Resolution { get; set; }

    public float FrameRate { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputAlternateStreamDecimatedStreamResolution
{
    public string Width { get; set; }

    public string Height { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPtzControl
{
    public string Index { get; set; }

    public string Address { get; set; }

    public string SerialPortIndex { get; set; }

    public CaldaRoConfigurationVideoInputPtzControlPtzProtocol PtzProtocol { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputPtzControlPtzProtocol
{
    /// <summary>
    /// The single member is also the default, so a PtzControl without PtzProtocol reads as this
    /// protocol.
    /// </summary>
    Kalatel,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputRecording
{
    /// <summary>
    /// With XmlElement on an array, entries appear as repeated ContinuousRecording elements
    /// directly inside Recording, with no wrapping list element like the ...List arrays have;
    /// EventRecording below works the same way.
    /// </summary>
    [XmlElement("ContinuousRecording")]
    public CaldaRoConfigurationVideoInputRecordingContinuousRecording[] ContinuousRecording { get; set; }

    [XmlElement("EventRecording")]
    public CaldaRoConfigurationVideoInputRecordingEventRecording[] EventRecording { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputRecordingContinuousRecording
{
    public CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream Stream { get; set; }

    /// <summary>Share of the storage, in percent.</summary>
    public double Percentage { get; set; }

    /// <summary>Minutes, as text.</summary>
    public string TimeLength { get; set; }

    public CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule Schedule { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream
{
    /// <summary>
    /// Values run from Primary = 0 to AlternateDecimated_0 = 5 in declaration order.
    /// </summary>
    Primary,

    PrimaryDecimated_0,

    PrimaryDecimated_1,

    PrimaryDecimated_2,

    Alternate,

    AlternateDecimated_0,
}

/// <summary>Each day is a string of 48 half-hour slots, '1' recording and '0' not.</summary>
[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule
{
    /// <summary>
    /// 48 slots × 30 minutes cover 24 hours, so counting from the start of the day the character at
    /// index i begins at i × 30 minutes; index 17 begins at 510 minutes, 08:30.
    /// </summary>
    public string Sunday { get; set; }

    public string Monday { get; set; }

    public string Tuesday { get; set; }

    public string Wednesday { get; set; }

    public string Thursday { get; set; }

    public string Friday { get; set; }

    public string Saturday { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputRecordingEventRecording
{
    /// <summary>
    /// Same members in the same order as the continuous-recording stream enum, so a cast between
    /// the two types keeps the stream, e.g. Alternate is 4 in both.
    /// </summary>
    public CaldaRoConfigurationVideoInputRecordingEventRecordingStream Stream { get; set; }

    /// <summary>Share of the storage, in percent.</summary>
    public double Percentage { get; set; }

    /// <summary>Minutes, as text.</summary>
    public string TimeLength { get; set; }

    /// <summary>
    /// Held as text; matching it to anything else is a string comparison done by the caller.
    /// </summary>
    public string RecordOnEvent { get; set; }

    /// <summary>Seconds, as text.</summary>
    public string PreAlarmDuration { get; set; }

    /// <summary>Seconds, as text.</summary>
    public string PostAlarmDuration { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputRecordingEventRecordingStream
{
    Primary,

    PrimaryDecimated_0,

    PrimaryDecimated_1,

    PrimaryDecimated_2,

    Alternate,

    AlternateDecimated_0,
}
