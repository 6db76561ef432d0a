/*
 * Holds one channel's diagnostics: recording, signal and hardware status bytes, a bit rate, a link
 * number and six client IP values stored as raw uints.
 */
using System;

namespace EvsaNia.Vendors.Hikvision
{
    [Serializable]
    public struct DiagnosticsChannelState
    {
        public byte IfRecording;
        public byte SignalStatus;
        public byte HardwareStatus;
        /// <summary>
        /// This reserved slot is declared as a char, so its native width follows the default
        /// marshalling charset.
        /// </summary>
        public char ReservedData;
        public uint BitRate;
        public uint LinkNumber;
        public uint ClientIP1;
        public uint ClientIP2;
        public uint ClientIP3;
        public uint ClientIP4;
        public uint ClientIP5;
        public uint ClientIP6;
    }
}
