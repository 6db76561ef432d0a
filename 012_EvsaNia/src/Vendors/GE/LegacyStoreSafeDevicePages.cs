namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// The StoreSafe's alarms page, named by LegacyDvmreCtDeviceAlarms.GetUI: the DVMRe CT page as it is.
    /// </summary>
    public class LegacyStoreSafeDeviceAlarms : LegacyDvmreCtDeviceAlarms
    {
        public LegacyStoreSafeDeviceAlarms(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
        }
    }

    /// <summary>
    /// The StoreSafe's system page, named by LegacyDvmreCtDeviceSystem.GetUI: the DVMRe CT page as it is.
    /// </summary>
    public class LegacyStoreSafeDeviceSystem : LegacyDvmreCtDeviceSystem
    {
        public LegacyStoreSafeDeviceSystem(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
        }
    }
}
