using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// People count view states, numbered from Normal at 0 by order.
    /// </summary>
    public enum PeopleCountViewState
    {
        Normal,
        Warning,
        Threshold,
        BatteryLow,
        CapacityAvailable,
        MaximumReached
    }
}
