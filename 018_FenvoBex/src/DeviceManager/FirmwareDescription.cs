/*
 * Maps a firmware catalogue document onto classes for XmlSerializer. The root element is named xml
 * and may hold five sections, one each for camera, recorder, portal, ifs and sync firmware. Every
 * section lists repeated Firmware elements, and each of these carries Latest, Path, Name and a
 * Models block of repeated Model strings. An element missing from the document leaves its property
 * null, and an absent section leaves the matching FirmwareXml property null.
 */
using System.Xml.Serialization;

namespace DeviceManager
{
    /// <summary>
    /// XmlElement on the list makes each model a repeated Model element directly inside Models,
    /// with no extra wrapper, for example Models containing Model A and Model B.
    /// </summary>
    [XmlRoot(ElementName = "Models")]
    public class Models
    {
        [XmlElement(ElementName = "Model")]
        public System.Collections.Generic.List<string> Model { get; set; }
    }

    /// <summary>
    /// XmlRoot names only matter when a class is the document root; nested, the XmlElement name on
    /// the parent property decides the tag.
    /// </summary>
    [XmlRoot(ElementName = "Firmware")]
    public class FirmwareDescription
    {
        /// <summary>
        /// The version text is read from the Latest element, not from an element named Version.
        /// </summary>
        [XmlElement(ElementName = "Latest")]
        public string Version { get; set; }

        [XmlElement(ElementName = "Path")]
        public string Path { get; set; }

        [XmlElement(ElementName = "Name")]
        public string Name { get; set; }

        [XmlElement(ElementName = "Models")]
        public Models Models { get; set; }
    }

    [XmlRoot(ElementName = "CameraFirmware")]
    public class CameraFirmware
    {
        /// <summary>
        /// The same inline list pattern repeats in every section class, so Firmware elements sit
        /// directly under the section element.
        /// </summary>
        [XmlElement(ElementName = "Firmware")]
        public System.Collections.Generic.List<FirmwareDescription> Descriptions { get; set; }
    }

    [XmlRoot(ElementName = "RecorderFirmware")]
    public class RecorderFirmware
    {
        [XmlElement(ElementName = "Firmware")]
        public System.Collections.Generic.List<FirmwareDescription> Descriptions { get; set; }
    }

    [XmlRoot(ElementName = "TruPortalFirmware")]
    public class TruPortalFirmware
    {
        [XmlElement(ElementName = "Firmware")]
        public System.Collections.Generic.List<FirmwareDescription> Descriptions { get; set; }
    }

    [XmlRoot(ElementName = "IfsFirmware")]
    public class IfsFirmware
    {
        [XmlElement(ElementName = "Firmware")]
        public System.Collections.Generic.List<FirmwareDescription> Descriptions { get; set; }
    }

    [XmlRoot(ElementName = "UltraSyncFirmware")]
    public class UltraSyncFirmware
    {
        [XmlElement(ElementName = "Firmware")]
        public System.Collections.Generic.List<FirmwareDescription> Descriptions { get; set; }
    }

    /// <summary>
    /// Deserializing into this type expects the outer element to be named xml.
    /// </summary>
    [XmlRoot(ElementName = "xml")]
    public class FirmwareXml
    {
        [XmlElement(ElementName = "CameraFirmware")]
        public CameraFirmware CameraFirmware { get; set; }

        [XmlElement(ElementName = "RecorderFirmware")]
        public RecorderFirmware RecorderFirmware { get; set; }

        [XmlElement(ElementName = "TruPortalFirmware")]
        public TruPortalFirmware TruPortalFirmware { get; set; }

        [XmlElement(ElementName = "IfsFirmware")]
        public IfsFirmware IfsFirmware { get; set; }

        [XmlElement(ElementName = "UltraSyncFirmware")]
        public UltraSyncFirmware UltraSyncFirmware { get; set; }
    }
}
