/*
 * Carries a channel, a file type, lock and card-number filters, and a start and end time.
 */
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    /// <summary>
    /// Hikvision camera file search condition
    /// </summary>
    public struct NET_DVR_FILECOND_V30
    {
        public int Channel;
        public uint FileType;
        public uint Locked;
        public uint UseCardNumber;
        /// <summary>
        /// The card number is held inline as 32 bytes, which keeps the marshalled size fixed.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] CardNumber;
        public DvrTime StartTime;
        public DvrTime EndTime;
    }
}
