/*
 * Declares the winmm mixer structures and mixerGetControlDetails for P/Invoke, along with a base
 * class that reads one mixer control's current values through them. MixerControl.GetControlDetails
 * builds the details header from the mixerControl, nChannels, mixerHandle and mixerHandleType
 * fields, allocates an unmanaged buffer for the values and calls mixerGetControlDetails. On
 * success, the subclass parses the buffer in GetDetails before it is freed. Those fields must be
 * set before the call.
 */
using System;
using System.Runtime.InteropServices;

namespace EvsaNia
{
    /// <summary>
    /// Which kind of handle a mixer call gets (winmm MIXER_OBJECTF_* values).
    /// </summary>
    [Flags]
    public enum MixerFlags
    {
        Mixer = 0,
        /// <summary>
        /// 0x80000000 exceeds int.MaxValue, so unchecked is needed to store it in the int-based
        /// enum; it marks the handle argument as an open mixer handle rather than a device
        /// identifier.
        /// </summary>
        Handle = unchecked((int)0x80000000),
    }

    /// <summary>
    /// The winmm mixer structures and call the mixer controls use.
    /// </summary>
    public static class MixerInterop
    {
        /// <summary>
        /// Zero, so OR-ing it with the handle type leaves only that flag.
        /// </summary>
        public const int MIXER_GETCONTROLDETAILSF_VALUE = 0;

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct MIXERCONTROL
        {
            public int cbStruct;
            public int dwControlID;
            public int dwControlType;
            public int fdwControl;
            public int cMultipleItems;
            /// <summary>
            /// Fixed inline character arrays of 16 and 64, so the managed layout keeps the native
            /// struct's size.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public string szShortName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
            public string szName;
            public int lMinimum;
            public int lMaximum;
            /// <summary>
            /// Together with lMinimum and lMaximum these ten ints fill the native struct's 12 ints
            /// of Bounds and Metrics unions.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
            public int[] Reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct MIXERCONTROLDETAILS
        {
            public int cbStruct;
            public int dwControlID;
            public int cChannels;
            /// <summary>
            /// In the native struct this field shares its storage with cMultipleItems; IntPtr keeps
            /// the union pointer-sized on 32- and 64-bit builds.
            /// </summary>
            public IntPtr hwndOwner;
            public int cbDetails;
            public IntPtr paDetails;
        }

        [DllImport("winmm.dll")]
        public static extern int mixerGetControlDetails(IntPtr hMixer, ref MIXERCONTROLDETAILS mixerControlDetails, MixerFlags fdwDetails);
    }

    /// <summary>
    /// A control of a sound mixer line. Subclasses read the control's state in GetDetails.
    /// </summary>
    public abstract class MixerControl
    {
        /// <summary>
        /// Describes the control; GetControlDetails reads dwControlID and cMultipleItems, so it
        /// must be filled first.
        /// </summary>
        internal MixerInterop.MIXERCONTROL mixerControl;
        internal MixerInterop.MIXERCONTROLDETAILS mixerControlDetails;
        protected IntPtr mixerHandle;
        /// <summary>
        /// Channel count for the request; zero is treated as one when the buffer is sized.
        /// </summary>
        protected int nChannels;
        protected MixerFlags mixerHandleType;

        /// <summary>
        /// Reads the control's details from the mixer into a buffer and hands it to GetDetails.
        /// </summary>
        protected void GetControlDetails()
        {
            // cbStruct must hold the struct's own size for the call to accept it.
            mixerControlDetails.cbStruct = Marshal.SizeOf(mixerControlDetails);
            mixerControlDetails.dwControlID = mixerControl.dwControlID;
            mixerControlDetails.cChannels = nChannels;
            // hwndOwner is the union slot that also holds cMultipleItems, so the item count is
            // passed through it.
            mixerControlDetails.hwndOwner = (IntPtr)mixerControl.cMultipleItems;
            // Four bytes per value, the size of one boolean, signed or unsigned detail entry.
            mixerControlDetails.cbDetails = 4;
            // Max(1, ...) treats zero items or channels as one; 3 items on 2 channels need 3 * 2 *
            // 4 = 24 bytes, and a control with 0 items on 2 channels needs 8.
            int size = Math.Max(1, mixerControl.cMultipleItems) * Math.Max(1, nChannels) * mixerControlDetails.cbDetails;
            mixerControlDetails.paDetails = Marshal.AllocHGlobal(size);
            try
            {
                // A non-zero result skips GetDetails and leaves the subclass state as it was.
                int result = MixerInterop.mixerGetControlDetails(mixerHandle, ref mixerControlDetails, MixerInterop.MIXER_GETCONTROLDETAILSF_VALUE | mixerHandleType);
                if (result == 0)
                {
                    GetDetails(mixerControlDetails.paDetails);
                }
            }
            finally
            {
                // Freed even when the call or GetDetails throws, so GetDetails must not keep the
                // pointer.
                Marshal.FreeHGlobal(mixerControlDetails.paDetails);
            }
        }

        /// <summary>
        /// Receives the filled buffer, which is valid only until GetControlDetails returns.
        /// </summary>
        protected abstract void GetDetails(IntPtr pDetails);
    }
}
