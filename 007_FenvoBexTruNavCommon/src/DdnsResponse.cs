/*
 * XML reply with root element device whose fields are read as child elements; the ports stay 8000
 * and 80 when those elements are absent.
 */
using System;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    [Serializable]
    [XmlRoot("device")]
    public class DdnsResponse
    {
        public string ret = string.Empty;
        public string ip = string.Empty;
        public int commport = 8000;
	    public int httpport = 80;  
        public string nickname = string.Empty;
        public string serial = string.Empty;
    }
}
