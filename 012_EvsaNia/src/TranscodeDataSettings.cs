/*
 * Loads the lists of frame rates, bit rates and resolutions from an XML file embedded in this
 * assembly and caches the result in a static field. GetTranscodeSettings deserializes on first
 * access and returns the cached object after that. GetXml finds the resource's full name from its
 * namespace prefix and reads it as text, and DeserializeFromXml turns that text into a
 * TranscodeSettings.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;

namespace EvsaNia
{
    public class TranscodeDataSettings
    {
        public static TranscodeSettings transcodeSettings;
        public static TranscodeSettings GetTranscodeSettings
        {
            get
            {
                if (transcodeSettings == null)
                {
                    transcodeSettings = (TranscodeSettings)DeserializeFromXml(typeof(TranscodeSettings), GetXml("Transcode.xml"));
                }
                return transcodeSettings;
            }
        }
        public static string GetXml(string fileName)
        {

            string xml;
            string embedded = string.Format("{0}.{1}", GetResourceFileNameSpace(fileName), fileName);
            using (Stream xsdStream =
                Assembly.GetExecutingAssembly().GetManifestResourceStream(embedded))
            using (StreamReader reader = new StreamReader(xsdStream))
            {
                xml = reader.ReadToEnd();
            }
            return xml;
        }
        private static string GetResourceFileNameSpace(string fileName)
        {
            string strReturnValue = string.Empty;
            foreach (string res in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                var resourceSpace = res.Split('.');
                // Matches a resource whose second-to-last dot segment equals the file name's first
                // segment, then strips the file name and its dot: a resource named
                // A.B.Transcode.xml gives the prefix A.B. With no match the prefix is empty, and
                // the resource lookup that follows finds nothing.
                if (resourceSpace[resourceSpace.Length - 2] == fileName.Split('.')[0])
                {
                    strReturnValue = res.Substring(0, res.Length - fileName.Length - 1);
                    break;
                }
            }
            return strReturnValue;
        }
        private static object DeserializeFromXml(Type type, string data)
        {
            var serializer = new XmlSerializer(type);
            using (var reader = XmlReader.Create(new StringReader(data)))
            {
                return serializer.Deserialize(reader);
            }
        }
    }

    public class TranscodeSettings
    {
        /// <summary>
        /// Each list is serialized as an element named after its field, with one child per item;
        /// the initializers leave a list empty when the XML omits it.
        /// </summary>
        [XmlArrayItem("FrameRate")]
        public List<string> FrameRates = new List<string>();

        [XmlArrayItem("BitRate")]
        public List<string> BitRates = new List<string>();

        [XmlArrayItem("Resolution")]
        public List<string> Resolutions = new List<string>();
    }
}
