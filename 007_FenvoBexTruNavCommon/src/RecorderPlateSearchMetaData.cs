/*
 * Plate search fields numbered by order, from Number at 0 to Direction at 5.
 */
using System;


using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum RecorderPlateSearchMetaData
    { 
	   Number,
	   BlockAllowList,
	   Brand,
	   Type,
	   Color,
	   Direction
    }
}
