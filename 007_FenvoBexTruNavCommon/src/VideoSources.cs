using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The video sources a network switch reports on its ports, as kept in the switch's Settings
    /// XML: one VideoSource per port, in port order.
    /// </summary>
    [XmlRoot("VideoSources")]
    public class VideoSources
    {
        [XmlElement("VideoSource")]
        public List<VideoSource> VideoSource = new List<VideoSource>();

        public int Count => VideoSource.Count;
    }

    /// <summary>A device seen on a switch port; an empty Model means nothing is connected.</summary>
    public class VideoSource
    {
        public string Model = string.Empty;
        public VideoSourceAddress IPV4 = new VideoSourceAddress();
    }

    public class VideoSourceAddress
    {
        public string Address = string.Empty;
    }
}
