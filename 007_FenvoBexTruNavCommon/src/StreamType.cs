/*
 * Primary is 0 and Alternate is 1, so an unset value means Primary.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum StreamType
    {
        Primary,
        Alternate
    }
}
