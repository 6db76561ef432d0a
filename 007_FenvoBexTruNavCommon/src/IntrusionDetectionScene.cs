/*
 * Names one scene of an intrusion panel; its Panel reference is left out of XML serialization.
 */
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    public  class IntrusionDetectionScene
    {
        public int Id { get; set; }

        public string Title { get; set; }

        [XmlIgnore]
        public IntrusionPanel Panel { get; set; }
       
    }
}
