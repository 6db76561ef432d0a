using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Replies of the legacy recorders that the driver maps onto structures: the status reply
    /// (DvmreStatusMessage) and the mini headers of the recorded clips.
    /// </summary>
    public class LegacyStatus
    {
        public const int ModelStringLength = 20;
        public const int SerialNumLength = 20;
        public const int FirmwareStringLength = 16;

        /// <summary>
        /// The status reply's data, read with Marshal.PtrToStructure (numbers in host order, as
        /// LegacyMv3Status.StatusMessage is read). The fields are what the driver's diagnostics need;
        /// their order and sizes are chosen: not in the tree.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct DvmreStatusMessage
        {
            public Byte ResponseVersion;
            /// <summary>0 NTSC, 1 PAL.</summary>
            public Byte VideoFormat;
            public Byte DiskCount;
            public UInt32 DiskCapacityGb;
            /// <summary>One bit per camera, bit 0 camera 1.</summary>
            public UInt16 CurrentVidloss;
            public UInt16 FPGAVersion;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ModelStringLength)]
            public char[] ModelStr;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SerialNumLength)]
            public char[] SerialNumStr;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = FirmwareStringLength)]
            public char[] FirmwareStr;
        }

        /// <summary>One recorded clip's header: its times, index and camera/alarm/video-loss/event maps.</summary>
        public class LegacyMiniHeader
        {
            public DateTime SessionTime;
            public DateTime StartTime;
            public DateTime EndTime;
            public uint Index;
            public Device Device;
            public byte CameraMap;
            public byte AlarmMap;
            public byte VideolossMap;
            public byte EventMap;
        }
    }
}
