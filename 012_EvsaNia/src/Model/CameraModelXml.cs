using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

namespace EvsaNia
{
    /// <summary>
    /// One Resolution element of a camera model file: the size ("WIDTHxHEIGHT") and the codecs
    /// that can stream at it.
    /// </summary>
    public partial class Resolution
    {
        public string Size { get; set; }
        public List<Codec> Codecs { get; set; } = new List<Codec>();
    }

    public partial class Codec
    {
        public string Name { get; set; }
        public List<Framerate> Framerates { get; set; } = new List<Framerate>();
    }

    public partial class Framerate
    {
        public string Value { get; set; }
    }

    public partial class RtpProtocol
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// One view of a multi-view camera model: its default name, id and whether it can pan/tilt.
    /// </summary>
    public partial class CameraCapabilityView
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public bool SupportsPtz { get; set; }
    }

    public static partial class ConfigUtilities
    {
        /// <summary>
        /// Reads an object of the given type from its XML text.
        /// </summary>
        public static object GetDeserializedObjectFromXml(Type type, string xml)
        {
            using (StringReader reader = new StringReader(xml))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }
    }

    public static partial class Converters
    {
        /// <summary>
        /// Parses a number written with a dot, whatever the machine's culture.
        /// </summary>
        public static float FloatParse(this string value)
        {
            return float.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        public static float SingleParse(string value)
        {
            return FloatParse(value);
        }

        public static double DoubleParse(string value)
        {
            return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
