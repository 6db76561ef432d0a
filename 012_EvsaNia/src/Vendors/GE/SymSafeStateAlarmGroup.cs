namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// One alarm group of a SymSafe recorder: the inputs it watches (one flag each), how they
    /// trigger, and the actions and PTZ preset it fires. Null means not read from the device.
    /// </summary>
    public class SymSafeStateAlarmGroup
    {
        public bool? AlarmInput1;
        public bool? AlarmInput2;
        public bool? AlarmInput3;
        public bool? AlarmInput4;
        public bool? AlarmInput5;
        public bool? AlarmInput6;
        public bool? AlarmInput7;
        public bool? AlarmInput8;
        public bool? AlarmInput9;
        public bool? AlarmInput10;
        public bool? AlarmInput11;
        public bool? AlarmInput12;
        public bool? AlarmInput13;
        public bool? AlarmInput14;
        public bool? AlarmInput15;
        public bool? AlarmInput16;
        public bool? AlarmGroupEnabled;
        public SymEnums.AlarmInputMode? InputMode;
        public SymEnums.AlarmInputType? InputType;
        public int? Timeout;
        public int? LinkToMacro;
        public bool? ActionBuzzer;
        public bool? ActionEmail;
        public bool? ActionAlarmOut1;
        public bool? ActionAlarmOut2;
        public bool? ActionAlarmOut3;
        public bool? ActionAlarmOut4;
        public bool? ActionProtect;
        public bool? ActionTcp;
        public bool? PtzAction1Enabled;
        public int? PtzAction1Bus;
        public int? PtzAction1Address;
        public int? PtzAction1Preset;
    }
}
