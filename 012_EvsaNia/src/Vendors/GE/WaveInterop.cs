using System;
using System.Runtime.InteropServices;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The waveform-audio (winmm) messages and callback that WaveWindow and WaveWindowNative
    /// forward.
    /// </summary>
    internal static class WaveInterop
    {
        public enum WaveMessage
        {
            WaveInOpen = 0x3BE,
            WaveInClose = 0x3BF,
            WaveInData = 0x3C0,
            WaveOutOpen = 0x3BB,
            WaveOutClose = 0x3BC,
            WaveOutDone = 0x3BD
        }

        public delegate void WaveCallback(IntPtr hWaveOut, WaveMessage message, int dwInstance, WaveHeader wavhdr, int dwReserved);
    }

    /// <summary>The winmm WAVEHDR a buffer-done message points at.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public sealed class WaveHeader
    {
        public IntPtr dataBuffer;
        public int bufferLength;
        public int bytesRecorded;
        public IntPtr userData;
        public WaveHeaderFlags flags;
        public int loops;
        public IntPtr next;
        public IntPtr reserved;
    }

    /// <summary>Results of the winmm calls; anything but NoError makes MmException.Try throw.</summary>
    public enum MmResult
    {
        NoError = 0,
        UnspecifiedError = 1,
        BadDeviceId = 2,
        NotEnabled = 3,
        AlreadyAllocated = 4,
        InvalidHandle = 5,
        NoDriver = 6,
        MemoryAllocationError = 7,
        NotSupported = 8,
        BadErrorNumber = 9,
        InvalidFlag = 10,
        InvalidParameter = 11,
        HandleBusy = 12,
        InvalidAlias = 13,
        WaveBadFormat = 32,
        WaveStillPlaying = 33,
        WaveHeaderUnprepared = 34,
        WaveSync = 35
    }
}
