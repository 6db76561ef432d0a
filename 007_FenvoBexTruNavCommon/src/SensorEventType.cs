/*
 * Sensor event kinds numbered from Chime at 0 to AsYouEnterExit at 3.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum SensorEventType
    {
        Chime,
        Notify,
        Bypass,
        AsYouEnterExit
    }
}
