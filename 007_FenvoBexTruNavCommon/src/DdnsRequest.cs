/*
 * XML request body with root element request, carrying version and nickname as attributes.
 */
using System;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    [Serializable]
    [XmlRoot("request")]
    public class DdnsRequest
    {
        [XmlAttribute("version")]
        public string version = FormResource.NCMA1_3;
        [XmlAttribute("nickname")]
        public string nickname = string.Empty;
    }
}
