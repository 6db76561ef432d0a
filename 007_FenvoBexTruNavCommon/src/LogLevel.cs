/*
 * Levels numbered by order: Off 0, Error 1, Warning 2, Info 3.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum LogLevel
    {
        Off,
        Error,
        Warning,
        Info
    }
}
