/*
 * All is 0, then Forward is 1 and Reverse is 2.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum PlateDirection
    {
        All = 0,
        Forward ,
        Reverse,
    }
}
