using System;
using System.Runtime.InteropServices;
using System.Text;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// [STRUCT]Picture Information
    /// </summary>
    [Serializable]
    public struct NET_ITS_PICTURE_INFO
    {
        /// <summary>
        /// Field order must match the native layout exactly; any insertion or reorder misaligns all
        /// following fields.
        /// </summary>
        public int DataLen;             /* Size of image data */
        public byte Type;                /* Picture type: 0-JPEG */

        public byte DataType;            /* Data picture type: 0-binary data 1-picture file name*/
        public byte CloseUpType;         /* Close-up pic: 0-invalid 1-enter close-up pic 2-leave close-up pic 3-enter wide-angle pic 4-leave wide-angle pic */
        public byte PicRecogMode;        /* Feature search mode: 0-valid license plate general mode; non zero - reserved */
        public int RedLightTime;        /* Red Light Duration Time: unit 1 ms */
        /// <summary>
        /// The time text is held as a fixed 32-byte inline buffer; the native side writes into it
        /// in place.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        private byte[] _absTime;        /* Time: [yyyy-mm-dd hh-mm-ss# ////# /for delimiter] */
        public NET_VCA_RECT struPlateRect;       /* License plate location in the image */
        public NET_VCA_RECT struPlateRecgRect;   /* Licence plate area for identification */
        /// <summary>
        /// Buffer points to native memory holding DataLen bytes; it is not owned by this struct.
        /// </summary>
        public IntPtr Buffer;                /* Picture buffer */
        public int PRIDEVIOTime;          /* PRIDEVIO time */
        public byte CompatibleAblity;    /* Disguishable for pictures of new and old dll: 0-old dll 1-new  dll */
        public byte TimeDiffFlag;    /* time difference between current time zone and PRIDEVIO time: 0-East zone 1-West zone */
        public byte TimeDifferenceH; /* The hour difference between the zone of the device and PRIDEVIO time */
        public byte TimeDifferenceM; /* The minute difference between the zone of the device and PRIDEVIO time */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] byRes2;
        /// <summary>
        /// Throws on a default struct, where _absTime is null.
        /// </summary>
        public string AbsTime => Encoding.ASCII.GetString(_absTime).Trim('\0');
    };
}
