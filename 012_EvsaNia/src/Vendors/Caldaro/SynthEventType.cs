namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The kind of a synthetic stream event (lSynthType of the player's StreamDown event); members the
    /// driver names, numbered in order.
    /// </summary>
    public enum SynthEventType
    {
        StreamUp = 0,
        StreamDown = 1,
        PlayBackDisconnect = 2,
        PlayBackError = 3,
        Stall = 4
    }
}
