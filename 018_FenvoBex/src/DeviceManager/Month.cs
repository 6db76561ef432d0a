namespace DeviceManager
{
    /// <summary>
    /// Month of the year for the daylight-saving rule; January is 0, so callers add 1 for the
    /// calendar number.
    /// </summary>
    public enum Month
    {
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }
}
