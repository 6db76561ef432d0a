/*
 * Holds a device's alarm configuration: per-input settings plus global timing, relay and buzzer
 * options, all nullable so null marks a value not set. The parameterless constructor leaves
 * AlarmInputs null; the sized one fills it with one empty AlarmInput per camera.
 */
namespace EvsaNia.Vendors.GE
{
    public class SymDec4StateAlarm
    {
        public SymDec4StateAlarm() {}
        public SymDec4StateAlarm(int numberOfCameras)
        {
            AlarmInputs = new AlarmInput[numberOfCameras];
            // A count of zero gives an empty array; a negative count throws OverflowException.
            for (var i = 0; i < numberOfCameras; i++) {AlarmInputs[i] = new AlarmInput();}
        }

        public AlarmInput[] AlarmInputs;
        public int? Timeout;
        public SymEnums.AlarmInputMode? InputMode;
        public int? DurationPreAlarm;
        public int? DurationPostAlarm;
        public SymDec4Enums.AlarmInputType? AlarmOutputRelay1Type;
        public SymDec4Enums.AlarmInputType? AlarmOutputRelay2Type;
        public bool? BuzzerGlobalAlarm;
        public bool? BuzzerLiveAlarm;
        public bool? BuzzerVideoLossAlarm;
        public bool? BuzzerPlaybackAlarm;
        public bool? BuzzerDiskFailureAlarm;
        
        public class AlarmInput
        {
            public bool? InputEnabled;
            public SymDec4Enums.AlarmInputType? InputType;
        }
    }
}
