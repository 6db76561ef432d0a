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
    }
}
