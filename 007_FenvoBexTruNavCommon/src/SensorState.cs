/*
 * Sensor states numbered by order from NotReady at 0 to FireTrouble at 22, so adding a member at
 * the end leaves every existing value unchanged.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum SensorState
    {
        /// <summary>
        /// Because NotReady takes 0, a default-initialised field of this type reads as NotReady.
        /// </summary>
        NotReady,
        Tamper,
        Trouble,
        Bypass,
        Inhibited,
        Alarm,
        LowBattery,
        Supervision,
        TestFail,
        Chime,
        Entry,
        AlarmMemory,
        Test,
        ActivityFailed,
        AntimaskTamper,
        Reserved,
        NotifiedEnabled,
        BypassDisabled,
        Disabled,
        // The colour states the client's map shows a sensor in (CoordinatorMap).
        Secured,
        Inactive,
        Unknown,
        FireTrouble
    }
}
