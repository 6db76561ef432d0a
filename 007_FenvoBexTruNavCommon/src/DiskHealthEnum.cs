/*
 * Single-bit disk health flags. Unhealthy | Failed combines to 6, and zero has no name.
 */
using System;


using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
	[Flags()]
    public enum DiskHealthEnum 
    {
		Normal = 1,
		Unhealthy = 2,
		Failed = 4,
		NoHardDisk = 8,
	} 
}
