/*
 * Describes one video frame handed over from native code: a pointer to the frame bytes with their
 * length, a timestamp and time zone offset, codec and picture type, width, height, frame rate,
 * event flags, source address and camera number.
 */
using EvsaNia.Vendors.GE;
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE.Sym
{
    public struct SymStreamVideoData
    {
        public IntPtr Buffer;
        public uint BufferLength;
        public long TimeStamp;
        public float TimeZoneOffset;
        public uint CodecType;
        public uint PictureType;
        public uint Width;
        public uint Height;
        public double Fps;
        public VideoIndicator EventFlags;
        /// <summary>
        /// The address is stored inline as 50 chars rather than as a pointer, so the struct's
        /// marshalled size stays fixed.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=50)]
        public char[] IpAddress;
        public uint CameraNumber;
        public IntPtr Tag;
    }
}
