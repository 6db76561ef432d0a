namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Alarm settings of a legacy recorder, as LegacyStateDevice reads them from and writes them to
    /// the configuration blocks: the global alarm choices and one AlarmInput per camera. A null
    /// value means "not read", so it is not copied by SaveStateDeviceTo.
    /// </summary>
    public class LegacyStateAlarm
    {
        public AlarmInput[] AlarmInputs;
        public int? Timeout;
        public LegacyEnums.AlarmInputMode? InputMode;
        public int? DurationPreAlarm;
        public int? DurationPostAlarm;
        public LegacyEnums.AlarmInputType? AlarmOutputRelay1Type;
        public LegacyEnums.AlarmInputType? AlarmOutputRelay2Type;
        public bool? DisplayFullscreenAlarm;
        public bool? TriggerRelay2OnArchiveFailure;
        public LegacyEnums.AlarmRecordMode? AlarmRecordMode;
        public bool? BuzzerGlobalAlarm;
        public bool? BuzzerLiveAlarm;
        public bool? BuzzerVideoLossAlarm;
        public bool? BuzzerPlaybackAlarm;
        public bool? BuzzerDiskFailureAlarm;

        /// <summary>
        /// For XML serialization.
        /// </summary>
        public LegacyStateAlarm()
        {
        }

        public LegacyStateAlarm(int numberOfCameras)
        {
            AlarmInputs = new AlarmInput[numberOfCameras];
            for (int i = 0; i < numberOfCameras; i++)
            {
                AlarmInputs[i] = new AlarmInput();
            }
        }

        public class AlarmInput
        {
            public bool? Enabled;
            public LegacyEnums.AlarmInputType? AlarmInputType;
            public LegacyEnums.EnableMode? FreezeMode;
            public LegacyEnums.MacroLink? AlarmLinkToMacro;
            public LegacyEnums.AlarmRelayOutputMode? AlarmRelayType;
            public int? CameraDisplayOnQuad1;
            public int? CameraDisplayOnQuad2;
            public int? CameraDisplayOnQuad3;
            public int? CameraDisplayOnQuad4;
            public int? CameraDisplayOnQuad1Preset;
            public int? CameraDisplayOnQuad2Preset;
            public int? CameraDisplayOnQuad3Preset;
            public int? CameraDisplayOnQuad4Preset;
            public LegacyEnums.AlarmIntrusionMode? Instrusion;
        }
    }
}
