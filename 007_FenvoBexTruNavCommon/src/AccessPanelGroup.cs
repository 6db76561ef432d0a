using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Person Groups
    /// </summary>
    [XmlRoot("item")]
    public class AccessPanelGroup
    {
        /// <summary>
        /// Group Id
        /// </summary>
        [XmlElement("id")]
        public int Id { get; set; }
        /// <summary>
        /// Group name
        /// </summary>
        [XmlElement("name")]
        public string Name { get; set; }
    }
}
