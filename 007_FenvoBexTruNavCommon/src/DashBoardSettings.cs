/*
 * Holds per-tile dashboard options keyed by int and round-trips them through XmlSerializer.
 */
using System.Xml.Serialization;
using System.IO;

namespace FenvoBex.TruNav.Common
{
    public class DashBoardSettings
    {
        /// <summary>
        /// Initialized here so a new instance never starts with a null dictionary.
        /// </summary>
        public SerializableDictionary<int, DashBoardOption> TileDashBoardOptions = new SerializableDictionary<int, DashBoardOption>();

        /// <summary>
        /// Unlike CameraSettings, the output keeps the XML declaration and the default namespace
        /// attributes.
        /// </summary>
        public string SerializeToXml()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(DashBoardSettings));
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        public static DashBoardSettings DeserializeFromXml(string viewXml)
        {
            if (string.IsNullOrEmpty(viewXml))
            {
                return new DashBoardSettings();
            }
            // Any failure, such as malformed XML, is swallowed and returns empty settings, so
            // unreadable stored tile options are silently replaced by defaults.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DashBoardSettings));
                using (var reader = new StringReader(viewXml))
                {
                    return (DashBoardSettings)serializer.Deserialize(reader);
                }
            }
            catch
            {
                return new DashBoardSettings();
            }
        }
    }
}
