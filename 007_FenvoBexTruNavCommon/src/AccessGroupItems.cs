/*
 * Maps an XML "items" root element to a list of panel groups for XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    [XmlRoot(ElementName = "items")]
    public class AccessGroupItems
    {
        /// <summary>
        /// Each direct "item" child becomes one entry, with no wrapping list element.
        /// </summary>
        [XmlElement(ElementName = "item")]
        public List<AccessPanelGroup> PanelGroups { get; set; }
    }
}
