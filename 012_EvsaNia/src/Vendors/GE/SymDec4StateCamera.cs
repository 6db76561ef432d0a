namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Configuration state data of one camera of a SymDec4 recorder. Null means the value was not
    /// read from the device.
    /// </summary>
    public class SymDec4StateCamera
    {
        public GeneralSetting GeneralSettings = new GeneralSetting();
        public RecordingSetting RecordingSettings = new RecordingSetting();

        /// <summary>
        /// Only a change of the camera's recording MPEG setting needs a restart of the recorder, as
        /// for the system state's recording speed stream setting.
        /// </summary>
        public bool ShouldRebootDevice(SymDec4StateCamera cameraState)
        {
            return RecordingSettings.MpegSetting != cameraState.RecordingSettings.MpegSetting;
        }

        public class GeneralSetting
        {
            public bool? ShowCameraInNavigator;
            public bool? PtzEnabled;
            public string Title;
            public bool? AlarmVideoLossRelay1Enabled;
            public bool? AlarmVideoLossRelay2Enabled;
            public bool? AlarmVideoLossBuzzerEnabled;
            public bool? MotionDetectionEnable;
            public SymDec4Enums.MotionDetectionType? MotionDetectionType;
            public int? MotionSensitivity;
            public SymDec4Enums.RelayOutputMode? MotionRelayOutput;
            public SymDec4Enums.MotionRejectionRatio? MotionRejectionRatio;
            public int? MotionTargetSize;
            public SymDec4Enums.AlarmLink? MotionLinkToAlarm;
            public byte[] MotionGrid;
        }

        public class RecordingSetting
        {
            public SymDec4Enums.RecordingMpegSettingType? MpegSetting;
        }
    }
}
