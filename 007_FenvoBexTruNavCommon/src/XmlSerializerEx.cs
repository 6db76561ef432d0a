/*
 * Converts between objects and XML text with XmlSerializer. Reading strips characters XML 1.0
 * forbids and parses through a reader that refuses DTDs. Writing serializes to a UTF-8 memory
 * stream and returns the text without its byte order mark.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public static class XmlSerializerEx
    {
        public static Object GetObjectFromXml(Type type, string xmlObject, string rootElement) 
        {
            // Null or empty input returns null before any serializer is built.
            if (string.IsNullOrEmpty(xmlObject)) 
            {
                return null;
            }
            XmlSerializer serializer = null;
            // Without a root name, the type's own XmlRoot attribute or class name sets the
            // expected root; otherwise the given name overrides it.
            if (rootElement == null || rootElement == string.Empty) 
            {
                serializer = new XmlSerializer(type);
            }
            else 
            {
                XmlRootAttribute xRoot = new XmlRootAttribute(rootElement);
                serializer = new XmlSerializer(type, xRoot);
            }
            string modifiedXmlString = RemoveNonUtf8CompliantCharacters(xmlObject);

            try 
            {
                var xmlString = new StringReader(modifiedXmlString);
                //Avoid xml entity expansion vulnerability
                XmlReaderSettings xs = new XmlReaderSettings();
                // A DOCTYPE in the input makes the reader throw instead of expanding entities.
                xs.DtdProcessing = DtdProcessing.Prohibit;
                using (XmlReader xmlreader = XmlReader.Create(xmlString, xs)) 
                {
                    return serializer.Deserialize(xmlreader);
                }
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }
        
        public static string GetXmlFromObject(Type type,Object obj) 
        {
            XmlSerializer x = new XmlSerializer(type);
            var xmlStream = new MemoryStream();
            XmlTextWriter xw = new XmlTextWriter(xmlStream, Encoding.UTF8);

            XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // An explicit namespace set replaces the default xsi and xsd declarations on the root.
            ns.Add(FormResource.NULL_, FormResource.NULL_);
            x.Serialize(xw, obj, ns);
            xmlStream = (MemoryStream)xw.BaseStream;

            String strXml = new UTF8Encoding().GetString(xmlStream.ToArray());
            // The writer emits a UTF-8 preamble that GetString keeps as a leading U+FEFF, so it is
            // cut here.
            string byteOrderMarkUtf8 = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
            if (strXml.StartsWith(byteOrderMarkUtf8)) 
            {
                strXml = strXml.Remove(0, byteOrderMarkUtf8.Length);
            }
            return strXml;
        }

        private static String RemoveNonUtf8CompliantCharacters(String in_string) 
        {

            if (in_string == null) return null;

            StringBuilder sb = new StringBuilder();
            foreach (char c in in_string) 
            {
                if ((c >= 0x0020 && c <= 0xD7FF) || (c >= 0xE000 && c <= 0xFFFD) || c == '\t' || c == '\n' || c == '\r')
                    sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
