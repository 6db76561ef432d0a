using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// [STRUCT]Licence Plate Information
    /// </summary>
    [Serializable]
    public struct NET_DVR_PLATE_INFO
    {
        /// <summary>
        /// Fields are laid out in declaration order for marshalling, so adding, removing or
        /// reordering any field shifts every later offset and corrupts what the native side reads.
        /// </summary>
        public byte PlateType;            /* Type of licence plate , refer to enum LICENSE_PLATE_TYPE */
        public byte Color;                /* Plate color, refer to enum PLATE_COLOR */
        public byte Bright;               /* Luminance，range[0,100] */
        public byte LicenseLen;           /* Length of licence plate， unavailable if only PlateType is available */
        public byte EntireBelieve;        /* Accuracy of OCR result，available if range is [0,100] )*/
        public byte Region;               /* Region，refer to enum LICENSE_REGION */
        public byte Country;              /* Country，refer to enum LICENSE_COUNTRY */
        public byte Area;                 /* Area, Reference the LICENSE_AREA enumeration for details */
        public byte PlateSize;            /* License plate size:0-Unknown; 1-Small number plate; 2-Large plate number */

        /// <summary>
        /// SizeConst fixes the inline array length; the managed array must hold exactly this many
        /// bytes when marshalled back, or marshalling fails.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 14)]
        private byte[] byRes;             /* Reserved */
        public byte PlateListType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] PlateCategory;
        public int XmlAlarmLen;

        /// <summary>
        /// IntPtr is pointer-sized, so the struct's size and later offsets differ between 32-bit
        /// and 64-bit processes.
        /// </summary>
        public IntPtr XmlBuf;

        private NET_VCA_RECT struPlateRect;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        private byte[] _license;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Believe;
        /// <summary>
        /// Only trailing and leading NUL bytes are removed; a null _license, as in a default
        /// struct, throws here.
        /// </summary>
        public string License => Encoding.ASCII.GetString(_license).Trim('\0');
    };
}
