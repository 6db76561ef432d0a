/*
 * Temperature unit systems; an unset value is Metric, at 0.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum TemperatureType
    {
        Metric,
        English,
    }
}
