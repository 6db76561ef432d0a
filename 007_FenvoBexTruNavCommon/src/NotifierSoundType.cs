using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// None is 0, so a default value plays no sound.
    /// </summary>
    public enum NotifierSoundType
    {
        None,

        Beep,
        Hand,
        Exclamation,
        Asterisk,

        BusHorn,
        DiveHorn,
        Buzzer,

        // The people counting views' audible warning (the client's viewer); no sound is mapped to it.
        VehicleControl,
    }
}
