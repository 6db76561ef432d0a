/*
 * Gathers a device's diagnostics into one block: a device status, 16 disk states, 16 channel
 * states, 16 alarm input bytes, 4 alarm output bytes and a local display value.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.Hikvision
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct DiagnosticsWorkState
    {
        public uint DeviceStatus;
        /// <summary>
        /// Each ByValArray is embedded inline with a fixed element count, so the native size does
        /// not depend on the managed array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public DiagnosticsDiskState[] WorkDiskStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public DiagnosticsChannelState[] WorkChannelStates;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] AlarmInStatic;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] AlarmOutStatic;
        public uint LocalDisplay;
    }
}
