/*
 * Defines the XML shapes of a request (root "request", with its values as attributes) and a device
 * response (root "device", with its values as child elements) for XmlSerializer.
 */
using System;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    [Serializable]
    [XmlRoot("request")]
    public class HikVisionEzDdnsRequest
    {
        [XmlAttribute(AttributeName = "version")]
        public string version = "1.0";

        [XmlAttribute(AttributeName = "nickname")]
        public string nickname = string.Empty;
    }

    [Serializable]
    [XmlRoot("device")]
    public class HikVisionEzDdnsResponse
    {
        /// <summary>
        /// Fields without attributes map to child elements of the same name; a missing element
        /// keeps its initial value, such as port 8000 or 80.
        /// </summary>
        public string ret = string.Empty;
        public string ip = string.Empty;
        public int commport = 8000;
        public int httpport = 80;
        public string nickname = string.Empty;
        public string serial = string.Empty;
    }
}
