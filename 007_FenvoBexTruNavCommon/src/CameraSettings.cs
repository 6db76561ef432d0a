/*
 * Holds per-camera display options and converts them to and from an XML string with XmlSerializer.
 * SerializeToXml writes the object, then reparses the text to drop the XML declaration, and
 * DeserializeFromXml reads that form back.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    using Hal = EvsaNia;

    [Serializable()]
    public class CameraSettings
    {
        public bool IsDewarp { get; set; }
        /// <summary>Dewarp camera mount type</summary>
        public Hal.DewarpMountType MountType { get; set; }
        /// <summary>Dewarp camera pos mode</summary>
        public Hal.PosMode PosMode { get; set; }
        public bool IsThermalStream { get; set; }
        public AspectRatio SelectedAspectRatio { get; set; }

        public string SerializeToXml()
        {
            string xmlData = string.Empty;
            // Mapping an empty prefix to an empty namespace stops the serializer from adding xsi
            // and xsd declarations to the root element.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            XmlSerializer serializer = new XmlSerializer(typeof(CameraSettings));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this, ns);
                xmlData = writer.ToString();
            }
            // Reparsing lets the declaration node, which StringWriter output marks as utf-16, be
            // removed so only element markup is returned.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlData);
            if (doc.FirstChild.NodeType == XmlNodeType.XmlDeclaration)
            {
                doc.RemoveChild(doc.FirstChild);
            }
            return doc.OuterXml;
        }

        public static CameraSettings DeserializeFromXml(string viewXml)
        {
            // Null or empty input yields default settings, but malformed XML is not caught here,
            // so the serializer's exception reaches the caller.
            if (string.IsNullOrEmpty(viewXml))
            {
                return new CameraSettings();
            }
            XmlSerializer serializer = new XmlSerializer(typeof(CameraSettings));
            using (StringReader reader = new StringReader(viewXml))
            {
                return (CameraSettings)serializer.Deserialize(reader);
            }
        }
    }
}
