/*
 * Bit flags for optional wave output capabilities such as pitch, playback rate, volume and
 * sample-accurate position; each value is a single bit, so they can be combined.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    [Flags]
    internal enum WaveOutSupport
    {
        LRVolume = 8,
        PlaybackRate = 2,
        Pitch = 1,
        SampleAccurate = 0x20,
        Sync = 0x10,
        Volume = 4
    }
}
