using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    // The video wall documents of the decoders' HTTP (ISAPI) interface, as the decoder drivers
    // build and read them: classes and members named as the drivers name them; only those members
    // are declared. The scene document's element names are the ones the driver writes inline
    // (<WallScene><id/><name/></WallScene>).

    public class VideoWallCapabilities
    {
        public int MaxWallNums { get; set; }
        public VideoWallSceneCapability SceneCapability { get; set; }
    }

    public class VideoWallSceneCapability
    {
        public int MaxSceneNums { get; set; }
    }

    [StructLayout(LayoutKind.Sequential)]
    public class Coordinate
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    /// <summary>
    /// A rectangle under the one name both users give it: the SDK's display region, marshalled
    /// from its corner coordinates (left, top, right, bottom) first, and a video wall rectangle of
    /// the documents (Coordinate, Height, Width), which is what the XML holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class Rect
    {
        [XmlIgnore] public int Left;
        [XmlIgnore] public int Top;
        [XmlIgnore] public int Right;
        [XmlIgnore] public int Bottom;

        public Rect()
        {
        }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public Coordinate Coordinate { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
    }

    public class WallOutput
    {
        /// <summary>1-16 VGA, 17-48 BNC, from 49 HDMI; some decoders add 16777200.</summary>
        public int OutputId { get; set; }
        public Rect Rect { get; set; }
    }

    public class WallOutputList
    {
        [XmlElement("WallOutput")]
        public List<WallOutput> WallOutputs { get; set; }
    }

    public class SubWindowParam
    {
        public string SignalMode { get; set; }
        public int ChannelId { get; set; }
    }

    public class SubWindow
    {
        public int Id { get; set; }
        public SubWindowParam SubWindowParam { get; set; }
    }

    public class SubWindowList
    {
        [XmlElement("SubWindow")]
        public List<SubWindow> SubWindows { get; set; }
    }

    public class WallWindow
    {
        /// <summary>"uniformCoordinate": the rectangle is in the wall's common coordinates.</summary>
        public string WindowOperateMode { get; set; }
        public Rect Rect { get; set; }
        /// <summary>The number of sub-windows.</summary>
        public int Layout { get; set; }
        public SubWindowList SubWindowList { get; set; }
    }

    public class WallWindowList
    {
        [XmlElement("WallWindow")]
        public List<WallWindow> WallWindows { get; set; }
    }

    public class WallScene
    {
        [XmlElement("id")]
        public int Id { get; set; }
        [XmlElement("name")]
        public string Title { get; set; }
    }

    public class WallSceneList
    {
        [XmlElement("WallScene")]
        public List<WallScene> WallScenes { get; set; }
    }

    /// <summary>The source device of a decoder input channel.</summary>
    public class EncodeDevInfo
    {
        public string Domain { get; set; }
        public int Port { get; set; }
        public string TransmitProtocol { get; set; }
        public string Protocol { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ChannelMode { get; set; }
        public string ChannelType { get; set; }
        public int ChannelNormal { get; set; }
    }

    public class MediaGatewayInfo
    {
        public string Enabled { get; set; }
        public string Domain { get; set; }
        public string TransmitProtocol { get; set; }
        public int Port { get; set; }
    }

    public class StreamByDomain
    {
        public EncodeDevInfo DeviceInfo { get; set; }
        public MediaGatewayInfo MediaGatewayInfo { get; set; }
    }

    public class StreamRealtimeUnit
    {
        /// <summary>"by domain" for a stream pulled from a device address.</summary>
        public string StreamType { get; set; }
        public StreamByDomain StreamByDomain { get; set; }
        /// <summary>The stream of an RTSP input channel.</summary>
        public StreamInURL StreamInURL { get; set; }
    }

    public class StreamInURL
    {
        public string URL { get; set; }
    }

    public class StreamRealtimeUnitList
    {
        public StreamRealtimeUnit StreamRealtimeUnit { get; set; }
    }

    public class StreamInputRealtime
    {
        public StreamRealtimeUnitList StreamRealtimeUnitList { get; set; }
    }

    public class StreamInput
    {
        public string InputMode { get; set; }
        public StreamInputRealtime StreamInputRealtime { get; set; }
    }

    /// <summary>A decoder input channel: a camera stream the decoder pulls.</summary>
    public class StreamInputChannel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Group { get; set; }
        public StreamInput StreamInput { get; set; }
    }

    public class StreamInputChannelList
    {
        [XmlElement("StreamInputChannel")]
        public List<StreamInputChannel> StreamInputChannels { get; set; }
    }

    /// <summary>The input stream of the newer decoders' input channel document.</summary>
    public class StreamInput1
    {
        public string InputMode { get; set; }
        public StreamInputRealtime StreamInputRealtime { get; set; }
        public bool EncyptEnable { get; set; }
    }

    /// <summary>The newer decoders' input channel document; sent under its own root name.</summary>
    public class StreamInputChannel1
    {
        public string Title { get; set; }
        public string Group { get; set; }
        public StreamInput1 StreamInput { get; set; }
    }
}
