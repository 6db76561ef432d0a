// The Caldaro recorder's configuration document (xsd-style classes, beside the three enums of
// src/CaldaRo_Configuration__v111_.cs). Written from the members the compiled files use
// (HikvisionCameraIpConfigurationDiscovery105); array element names follow the type names.
using System.Xml.Serialization;

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
[XmlRoot(Namespace = "", IsNullable = false)]
public partial class CaldaRoConfiguration
{
    /// <summary>
    /// XmlRoot makes this the document element, named CaldaRoConfiguration in no namespace, with
    /// Device, VideoInputList and the other part's FileList read as its children.
    /// </summary>
    public CaldaRoConfigurationDevice Device { get; set; }

    /// <summary>
    /// Wraps one VideoInput element per entry; a document without the list leaves the array null.
    /// </summary>
    [XmlArrayItem("VideoInput", IsNullable = false)]
    public CaldaRoConfigurationVideoInput[] VideoInputList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDevice
{
    public CaldaRoConfigurationDeviceNetwork Network { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceNetwork
{
    public string IpAddressOrHostname { get; set; }

    public CaldaRoConfigurationDeviceNetworkSnmpSettings SnmpSettings { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationDeviceNetworkSnmpSettings
{
    /// <summary>
    /// With no XmlArrayItem, each entry is written as a "string" element inside
    /// TrapDestinationsList, unlike the DNS and NTP lists, which name their items.
    /// </summary>
    public string[] TrapDestinationsList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInput
{
    public CaldaRoConfigurationVideoInputGeneral General { get; set; }

    public CaldaRoConfigurationVideoInputPrimaryStream PrimaryStream { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputGeneral
{
    /// <summary>
    /// NTSC_M is member 0, so a video input read without a VideoFormat element gets NTSC_M.
    /// </summary>
    public CaldaRoConfigurationVideoInputGeneralVideoFormat VideoFormat { get; set; }

    public bool EnableActivityDetection { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputGeneralVideoFormat
{
    NTSC_M,

    PAL_BGHI,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStream
{
    /// <summary>
    /// Same member names as the alternate stream's codec enum, but a distinct type. The values
    /// match (MJPEG 0, H264 1), so a cast converts one to the other.
    /// </summary>
    public CaldaRoConfigurationVideoInputPrimaryStreamCodecType CodecType { get; set; }

    public CaldaRoConfigurationVideoInputPrimaryStreamResolution Resolution { get; set; }

    public float FrameRate { get; set; }

    /// <summary>Kilobits per second, as text.</summary>
    public string Bandwidth { get; set; }

    [XmlArrayItem("DecimatedStream", IsNullable = false)]
    public CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream[] DecimatedStreamList { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public enum CaldaRoConfigurationVideoInputPrimaryStreamCodecType
{
    MJPEG,

    H264,
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStreamResolution
{
    /// <summary>
    /// Dimensions stay text for the caller to parse; an empty element reads as "" and a missing one
    /// as null.
    /// </summary>
    public string Width { get; set; }

    public string Height { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream
{
    public string Index { get; set; }

    public CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution Resolution { get; set; }

    /// <summary>
    /// A float like the stream's own FrameRate; a missing element leaves 0.
    /// </summary>
    public float FrameRate { get; set; }
}

[System.Serializable]
[XmlType(AnonymousType = true, Namespace = "")]
public partial class CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStreamResolution
{
    public string Width { get; set; }

    public string Height { get; set; }
}
