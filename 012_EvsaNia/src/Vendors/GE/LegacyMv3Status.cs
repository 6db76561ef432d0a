/*
 * Describes the fixed binary layout of a status record. StatusMessage is laid out sequentially
 * with Pack=1, so fields sit back to back with no padding. Field order and types therefore define
 * every byte offset, and changing one shifts all the fields after it. Fixed-size arrays carry
 * SizeConst values that set their length in the record.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3Status
    {
        #region Data Members
        //Data Members
        private const int ModelStringLength = 20;
        private const int SerialNumLength = 20;

        [StructLayout(LayoutKind.Sequential, Pack=1)]
        public class StatusMessage
        {
            public Byte ResponseVersion;
            public Byte ServerSocketPri;
            /// <summary>
            /// Because Pack=1 leaves no alignment gap, this four-byte value starts at offset 2,
            /// right after the two single-byte fields.
            /// </summary>
            public UInt32 ServerSocketIp;
            public Byte StreamSocketPri;
            public UInt32 StreamSocketIp;

            public Byte RecordStatus;
            public UInt32 RecordDuration;
            public UInt32 RecordTimeleft;
            public UInt32 CurrentTime;
            public UInt32 PoweronDuration;

            public Byte PpcSwVer1;
            public Byte PpcSwVer2;

            public Byte DiskCapacity1;
            public Byte DiskCapacity2;

            public UInt16 CurrentAlarm;
            public UInt16 CurrentVidloss;
            public UInt16 HistoryAlarm;
            public UInt16 HistoryVidloss;

            /// <summary>
            /// SizeConst and the initializer's length must stay equal, since the marshaller uses
            /// SizeConst to size this part of the record.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ModelStringLength)]
            public char[] ModelStr = new char[ModelStringLength];

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SerialNumLength)]
            public char[] SerialNumStr = new char[SerialNumLength];

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public Byte[] MacAddr = new Byte[6];

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Char[] VehicleId = new Char[16];

            public Byte Hardware;

            public UInt16 FPGAVersion;
            public UInt16 IOCodeVersion;
            public UInt16 IOMenuVersion;
        }
        #endregion Data Members
    }
}
