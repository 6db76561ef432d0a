using System;

namespace EvsaNia
{
    /// <summary>
    /// One decoded-stream video frame as a driver hands it on (buffer owned by the native module).
    /// </summary>
    public partial class StreamVideoData
    {
        public IntPtr Buffer { get; set; }
        public uint BufferLength { get; set; }
        public long TimeStamp { get; set; }
        public float TimeZoneOffset { get; set; }
        public StreamVideoFormat FormatType { get; set; }
        public StreamVideoFrame FrameType { get; set; }
        public uint Width { get; set; }
        public uint Height { get; set; }
        public double Fps { get; set; }
        public VideoIndicator EventFlags { get; set; }
        public string IpAddress { get; set; }
        public uint CameraNumber { get; set; }
        public object Tag { get; set; }
    }

    public partial class StreamAudioData
    {
        public IntPtr Buffer { get; set; }
        public uint BufferLength { get; set; }
        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public long TimeStamp { get; set; }
        public StreamAudioFormat FormatType { get; set; }
    }

    public partial class StreamMetadata
    {
        public IntPtr Buffer { get; set; }
        public uint BufferLength { get; set; }
        /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
        public long TimeStamp { get; set; }
        public StreamMetadataType Type { get; set; }
    }

    /// <summary>The native module's codec number.</summary>
    public enum StreamVideoFormat { }

    /// <summary>The native module's picture (frame) type number.</summary>
    public enum StreamVideoFrame
    {
        Iframe
    }

    public enum StreamAudioFormat
    {
        G711_Mu_Law
    }

    public enum StreamMetadataType
    {
        PosText
    }

    public partial class PointD
    {
        /// <summary>True for the point (0, 0), i.e. no fix.</summary>
        public bool IsEmpty
        {
            get { return X == 0 && Y == 0; }
        }
    }

    public partial class DigitalInput
    {
        public bool IsEnabled { get; set; }
    }

    public partial class DeviceDiagnostics
    {
        public string FpgaVersion { get; set; }
    }
}
