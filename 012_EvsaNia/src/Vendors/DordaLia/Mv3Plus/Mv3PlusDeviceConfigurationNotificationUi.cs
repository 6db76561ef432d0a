/*
 * Binds its rows to the whole device state, so each getter and setter reaches into the
 * Notifications or GSensor part of it. LoadData fills every row from _deviceState in one call and
 * SaveData writes them all back into that same object. The five system alarms repeat one pattern
 * of two relays, a buzzer and a fault LED switch, a mode and a timeout, each group under its own
 * heading. The G-sensor group follows, pairing its hard drive, buzzer and fault LED switches with
 * their own mode lists. There is no item chooser, so unlike the events tab a single LoadFrom and
 * SaveTo cover the whole page.
 */
namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The notifications tab of the Mv3Plus configuration screen: for each system alarm (video
    /// loss, temperature, storage, recording off, fan) the buzzer, fault LED and relay outputs with
    /// their mode and timeout (DeviceState.Notifications), and the G-sensor alarm (DeviceState.GSensor).
    /// </summary>
    public class Mv3PlusDeviceConfigurationNotificationUi : Mv3PlusStatePage<Mv3PlusStateDevice>
    {
        /// <summary>
        /// The state object both loaded from and saved to; Notifications and GSensor are read
        /// through it on every get and set rather than held in fields of their own.
        /// </summary>
        private readonly Mv3PlusStateDevice _deviceState;

        public Mv3PlusDeviceConfigurationNotificationUi(Mv3PlusStateDevice deviceState)
        {
            _deviceState = deviceState;

            // Headings open each alarm group so the repeated labels "Buzzer", "Fault LED", "Relay
            // 1", "Relay 2", "Mode" and "Timeout (s)" stay tied to their alarm.
            AddHeading("Video loss");
            BindBool("Buzzer", s => s.Notifications.VideolossBuzzer, (s, v) => s.Notifications.VideolossBuzzer = v);
            BindBool("Fault LED", s => s.Notifications.VideolossFaultyLed, (s, v) => s.Notifications.VideolossFaultyLed = v);
            BindBool("Relay 1", s => s.Notifications.VideolossRelay1, (s, v) => s.Notifications.VideolossRelay1 = v);
            BindBool("Relay 2", s => s.Notifications.VideolossRelay2, (s, v) => s.Notifications.VideolossRelay2 = v);
            // The mode goes through int?, so a null mode reaches the row as null rather than as
            // the enum's zero value, and the row's value is cast back to the nullable enum on
            // save.
            BindEnum("Mode", typeof(Mv3PlusHttpEnums.SystemAlarmsMode), s => (int?)s.Notifications.VideolossMode, (s, v) => s.Notifications.VideolossMode = (Mv3PlusHttpEnums.SystemAlarmsMode?)v);
            // Timeouts are capped at 99999 seconds, the same bound the events tab uses for its
            // durations.
            BindNumber("Timeout (s)", 99999, s => s.Notifications.VideolossTimeout, (s, v) => s.Notifications.VideolossTimeout = v);

            AddHeading("Temperature");
            BindBool("Buzzer", s => s.Notifications.TemparatureBuzzer, (s, v) => s.Notifications.TemparatureBuzzer = v);
            BindBool("Fault LED", s => s.Notifications.TemparatureFaultyLed, (s, v) => s.Notifications.TemparatureFaultyLed = v);
            BindBool("Relay 1", s => s.Notifications.TemparatureRelay1, (s, v) => s.Notifications.TemparatureRelay1 = v);
            BindBool("Relay 2", s => s.Notifications.TemparatureRelay2, (s, v) => s.Notifications.TemparatureRelay2 = v);
            BindEnum("Mode", typeof(Mv3PlusHttpEnums.SystemAlarmsMode), s => (int?)s.Notifications.TemparatureMode, (s, v) => s.Notifications.TemparatureMode = (Mv3PlusHttpEnums.SystemAlarmsMode?)v);
            BindNumber("Timeout (s)", 99999, s => s.Notifications.TemparatureTimeout, (s, v) => s.Notifications.TemparatureTimeout = v);

            AddHeading("Storage");
            BindBool("Buzzer", s => s.Notifications.StorageBuzzer, (s, v) => s.Notifications.StorageBuzzer = v);
            BindBool("Fault LED", s => s.Notifications.StorageFaultyLed, (s, v) => s.Notifications.StorageFaultyLed = v);
            BindBool("Relay 1", s => s.Notifications.StorageRelay1, (s, v) => s.Notifications.StorageRelay1 = v);
            BindBool("Relay 2", s => s.Notifications.StorageRelay2, (s, v) => s.Notifications.StorageRelay2 = v);
            BindEnum("Mode", typeof(Mv3PlusHttpEnums.SystemAlarmsMode), s => (int?)s.Notifications.StorageMode, (s, v) => s.Notifications.StorageMode = (Mv3PlusHttpEnums.SystemAlarmsMode?)v);
            BindNumber("Timeout (s)", 99999, s => s.Notifications.StorageTimeout, (s, v) => s.Notifications.StorageTimeout = v);

            AddHeading("Recording off");
            BindBool("Buzzer", s => s.Notifications.RecordOffBuzzer, (s, v) => s.Notifications.RecordOffBuzzer = v);
            BindBool("Fault LED", s => s.Notifications.RecordOffFaultyLed, (s, v) => s.Notifications.RecordOffFaultyLed = v);
            BindBool("Relay 1", s => s.Notifications.RecordOffRelay1, (s, v) => s.Notifications.RecordOffRelay1 = v);
            BindBool("Relay 2", s => s.Notifications.RecordOffRelay2, (s, v) => s.Notifications.RecordOffRelay2 = v);
            BindEnum("Mode", typeof(Mv3PlusHttpEnums.SystemAlarmsMode), s => (int?)s.Notifications.RecordOffMode, (s, v) => s.Notifications.RecordOffMode = (Mv3PlusHttpEnums.SystemAlarmsMode?)v);
            BindNumber("Timeout (s)", 99999, s => s.Notifications.RecordOffTimeout, (s, v) => s.Notifications.RecordOffTimeout = v);

            AddHeading("Fan");
            BindBool("Buzzer", s => s.Notifications.FanBuzzer, (s, v) => s.Notifications.FanBuzzer = v);
            BindBool("Fault LED", s => s.Notifications.FanFaultyLed, (s, v) => s.Notifications.FanFaultyLed = v);
            BindBool("Relay 1", s => s.Notifications.FanRelay1, (s, v) => s.Notifications.FanRelay1 = v);
            BindBool("Relay 2", s => s.Notifications.FanRelay2, (s, v) => s.Notifications.FanRelay2 = v);
            BindEnum("Mode", typeof(Mv3PlusHttpEnums.SystemAlarmsMode), s => (int?)s.Notifications.FanMode, (s, v) => s.Notifications.FanMode = (Mv3PlusHttpEnums.SystemAlarmsMode?)v);
            BindNumber("Timeout (s)", 99999, s => s.Notifications.FanTimeout, (s, v) => s.Notifications.FanTimeout = v);

            // These rows read and write DeviceState.GSensor, not Notifications, and use separate
            // enums for the hard drive, buzzer and fault LED modes.
            AddHeading("G-sensor");
            BindBool("G-sensor enabled", s => s.GSensor.GSensorEnabled, (s, v) => s.GSensor.GSensorEnabled = v);
            BindBool("Hard drive", s => s.GSensor.HddEnabled, (s, v) => s.GSensor.HddEnabled = v);
            BindEnum("Hard drive mode", typeof(Mv3PlusHttpEnums.HddMode), s => (int?)s.GSensor.HddMode, (s, v) => s.GSensor.HddMode = (Mv3PlusHttpEnums.HddMode?)v);
            BindBool("Buzzer", s => s.GSensor.BuzzerEnabled, (s, v) => s.GSensor.BuzzerEnabled = v);
            BindEnum("Buzzer mode", typeof(Mv3PlusHttpEnums.BuzzerMode), s => (int?)s.GSensor.BuzzerMode, (s, v) => s.GSensor.BuzzerMode = (Mv3PlusHttpEnums.BuzzerMode?)v);
            BindBool("Fault LED", s => s.GSensor.FaultLedEnabled, (s, v) => s.GSensor.FaultLedEnabled = v);
            BindEnum("Fault LED mode", typeof(Mv3PlusHttpEnums.FaultLedMode), s => (int?)s.GSensor.FaultLedMode, (s, v) => s.GSensor.FaultLedMode = (Mv3PlusHttpEnums.FaultLedMode?)v);
        }

        public void LoadData()
        {
            // Puts every bound row, alarms and G-sensor alike, back to the values in _deviceState;
            // edits not yet saved are replaced.
            LoadFrom(_deviceState);
        }

        public void SaveData()
        {
            // Writes every bound row back into _deviceState in one call, covering both the
            // Notifications and the GSensor fields.
            SaveTo(_deviceState);
        }
    }
}
