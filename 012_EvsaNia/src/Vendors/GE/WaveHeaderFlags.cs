/*
 * Bit flags for the state of a wave audio buffer header; each value is a distinct power of two, so
 * they can be combined.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    [Flags]
    public enum WaveHeaderFlags
    {
        BeginLoop = 4,
        Done = 1,
        EndLoop = 8,
        InQueue = 0x10,
        Prepared = 2
    }
}
