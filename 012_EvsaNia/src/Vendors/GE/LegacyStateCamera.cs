using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Represents the state of a camera.
    /// </summary>
    public class LegacyStateCamera
    {
        #region Fields

        /// <summary>
        /// Stores the camera device settings.
        /// </summary>
        public CameraSetting CameraSettings;

        /// <summary>
        /// Stores the recording settings.
        /// </summary>
        public RecordingSetting RecordingSettings;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="LegacyStateCamera"/> class.
        /// </summary>
        public LegacyStateCamera()
        {
            // Both nested objects are created here, so a new instance never starts with null
            // CameraSettings or RecordingSettings. They are public fields, though, and callers can
            // still replace them. Every field inside both objects starts as null, including Title
            // and MotionGrid. The nullable flags keep "not set" distinct from false, so readers
            // must check HasValue before using a value. MotionGrid has no length enforced here.
            this.CameraSettings = new CameraSetting();
            this.RecordingSettings = new RecordingSetting();
        }

        #endregion Constructors

        /// <summary>
        /// Base class for information stored per camera.
        /// </summary>
        public class CameraSetting
        {
            #region Fields

            /// <summary>
            /// Stores the ShowCameraInNavigator.
            /// </summary>
            public bool? ShowCameraInNavigator;

            /// <summary>
            /// Stores the Pan/Tilt/Zoom enabled flag.
            /// </summary>
            public bool? PtzEnabled;

            /// <summary>
            /// Stores the Enabled flag.
            /// </summary>
            public bool? Enabled;

            /// <summary>
            /// Stores the camera title.
            /// </summary>
            public string Title;

            /// <summary>
            /// Stores the signal gain.
            /// </summary>
            /// <value>The signal gain.</value>
            public LegacyEnums.SignalGain? SignalGain;

            /// <summary>
            /// Stores the CovertEnabled flag.
            /// </summary>
            public bool? CovertEnabled;

            /// <summary>
            /// Stores the AlarmVideoLossRelay1Enabled flag.
            /// </summary>
            public bool? AlarmVideoLossRelay1Enabled;

            /// <summary>
            /// Stores the AlarmVideoLossRelay2Enabled flag.
            /// </summary>
            public bool? AlarmVideoLossRelay2Enabled;

            /// <summary>
            /// Stores the AlarmVideoLossBuzzerEnabled flag.
            /// </summary>
            public bool? AlarmVideoLossBuzzerEnabled;

            /// <summary>
            /// Stores the MotionDetectionEnable flag.
            /// </summary>
            public bool? MotionDetectionEnable;

            /// <summary>
            /// Stores the MotionDetectionType.
            /// </summary>
            public LegacyEnums.MotionDetectionType? MotionDetectionType;

            /// <summary>
            /// Stores the MotionSensitivity.
            /// </summary>
            public int? MotionSensitivity;

            /// <summary>
            /// Stores the MotionRelayOutput.
            /// </summary>
            public LegacyEnums.AlarmRelayOutputMode? MotionRelayOutput;

            /// <summary>
            /// Stores the MotionRejectionRatio.
            /// </summary>
            public LegacyEnums.MotionRejectionRatio? MotionRejectionRatio;

            /// <summary>
            /// Stores the MotionAlarmLinkToMacro.
            /// </summary>
            public LegacyEnums.MacroLink? MotionAlarmLinkToMacro;

            /// <summary>
            /// Stores the MotionLinkToEventEnabled flag.
            /// </summary>
            public bool? MotionLinkToEventEnabled;

            /// <summary>
            /// Stores the target size.
            /// </summary>
            public int? MotionTargetSize;

            /// <summary>
            /// Stores the motion grid.
            /// </summary>
            public byte[] MotionGrid;
            #endregion Fields
        }

        /// <summary>
        /// Recording settings stored for one camera. Every field is nullable, so null stays
        /// distinct from a real zero quality, frame rate or duration. Code that reads a value must
        /// handle the null case rather than assume a default. The three EventAssociatedCamera
        /// fields are fixed, separate slots, not an indexed list, so supporting another associated
        /// camera means adding a field. No range is checked here on quality, frame rates or
        /// pre-event and post-event durations. Any limits the recorder requires must be applied
        /// where these values are filled in or sent.
        /// </summary>
        public class RecordingSetting
        {
            #region Fields

            /// <summary>
            /// Stores the Recording Quality.
            /// </summary>
            public int? Quality;

            /// <summary>
            /// Stores the TimelapseFrameRate.
            /// </summary>
            public int? TimelapseFrameRate;

            /// <summary>
            /// Stores the EventFrameRate.
            /// </summary>
            public int? EventFrameRate;

            /// <summary>
            /// Stores the ActivityFrameRate.
            /// </summary>
            public int? ActivityFrameRate;

            /// <summary>
            /// Stores the Event Type.
            /// </summary>
            public LegacyEnums.RecordingEventType? EventType;

            /// <summary>
            /// Stores the EventAssociatedCamera1.
            /// </summary>
            public int? EventAssociatedCamera1;

            /// <summary>
            /// Stores the EventAssociatedCamera2.
            /// </summary>
            public int? EventAssociatedCamera2;

            /// <summary>
            /// Stores the EventAssociatedCamera3.
            /// </summary>
            public int? EventAssociatedCamera3;

            /// <summary>
            /// Stores the DurationPreEvent.
            /// </summary>
            public int? DurationPreEvent;

            /// <summary>
            /// Stores the DurationPostEvent.
            /// </summary>
            public int? DurationPostEvent;

            #endregion Fields
        }

    }
}
