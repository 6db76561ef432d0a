
/*
 * Lists the subtypes of analytics, access-control, intrusion-panel and intrusion-alarm events,
 * each numbered from 0 in declaration order.
 */
namespace SelfHostWebServiceTestFixture
{
    public enum VcaSubType
    {
        /// <summary>
        /// CrossLine is 0 and ObjectRemoval 9; inserting a member shifts every later value.
        /// </summary>
        CrossLine,
        Intrusion,
        AudioException,
        FaceDetection,
        DefocusDetection,
        SceneChange,
        RegionEnter,
        RegionExit,
        UnattendedBaggage,
        ObjectRemoval
    }

    public enum AccessControlSubType
    {
        /// <summary>
        /// DoorOffline is 0 and DoorLockedOut 9, so the ten door conditions use 0 through 9.
        /// </summary>
        DoorOffline,
        DoorTampered,
        DoorTamperedReader,
        DoorTamperedRequestToExit,
        DoorTamperedAuxiliary,
        DoorForcedOpen,
        DoorHeldOpen,
        DoorLocked,
        DoorUnlocked,
        DoorLockedOut
    }

    public enum IntrusionPanelAlarmSubType
    {
        /// <summary>
        /// Armed is 0 and PushNotificationsEnabled 7.
        /// </summary>
        Armed,
        Disarmed,
        Tripped,
        Stay,
        Away,
        Chirp,
        Bypass,
        PushNotificationsEnabled
    }

    public enum OhIntrusionAlarmSubType
    {
        /// <summary>
        /// Seventeen members, Alarm at 0 through DisarmingAlarm at 16.
        /// </summary>
        Alarm,
        BurglaryAlarm,
        ExitAlarm,
        FireAlarm,
        GasAlarm,
        HoldupAlarm,
        UserCodeTamperAlarm,
        HighTemperatureAlarm,
        MedicalAlarm,
        PanicAlarm,
        EmergencyAlarm,
        TamperAlarm,       
        GeneralAlarm,
        WaterAlarm,
        LowTemperatureAlarm,
        ArmingAlarm,
        DisarmingAlarm
    }
}
