using System;

namespace EvsaNia
{
    // Members of the decoded-stream and watermark data that the Hikvision-family drivers set
    // (HikvisionDriver.CameraData.cs: the player's decode and watermark callbacks).
    public partial class StreamAudioData
    {
        public uint AudioChannels { get; set; }
        public uint BitsPerSample { get; set; }
        public uint SampleRate { get; set; }
        public float TimeZoneOffset { get; set; }
        public string IpAddress { get; set; }
        public uint Port { get; set; }
        public uint CameraNumber { get; set; }
        public object Tag { get; set; }
    }

    public partial class StreamVideoData
    {
        public VideoColorSpace ColorSpace { get; set; }
        public uint Port { get; set; }
    }

    /// <summary>Pixel layout of a decoded video frame.</summary>
    public enum VideoColorSpace
    {
        Yuv420
    }

    /// <summary>The watermark the player found in a recorded frame: who recorded it, and when.</summary>
    public partial class WatermarkInfo
    {
        public string MacAddress { get; private set; }
        public string SerialNumber { get; private set; }
        public int ChannelNumber { get; private set; }
        public DateTime FrameTime { get; private set; }

        public WatermarkInfo(string macAddress, string serialNumber, int channelNumber, DateTime frameTime)
        {
            MacAddress = macAddress;
            SerialNumber = serialNumber;
            ChannelNumber = channelNumber;
            FrameTime = frameTime;
        }
    }
}
