using System;
using EvsaNia;

namespace EvsaNia
{
    /// <summary>
    /// Device Stream Packet Data.
    /// </summary>
    public class StreamPacketData
    {
        /// <summary>
        /// The packet buffer to write.
        /// </summary>
        public IntPtr Buffer;

        /// <summary>
        /// Length of buffer being passed.
        /// </summary>
        public uint BufferLength;

        /// <summary>
        /// Video codec of stream.
        /// </summary>
        public VideoCodec FormatType;

        /// <summary>
        /// IP Address of device.
        /// </summary>
        public string IpAddress;

        /// <summary>
        /// Port of device.
        /// </summary>
        public uint Port;

        /// <summary>
        /// Camera number on device.
        /// </summary>
        public uint CameraNumber;

        /// <summary>
        /// Tag object.
        /// </summary>
        public object Tag;
    }
}
