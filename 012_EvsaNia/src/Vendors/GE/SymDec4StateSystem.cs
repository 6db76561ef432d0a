#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvsaNia;

#endregion

namespace EvsaNia.Vendors.GE {
    /// <summary>
    /// Recorder system state. A null field means the value was not read or should not be set.
    /// </summary>
    public class SymDec4StateSystem {
        /// <summary>
        /// Not nullable, so it defaults to false on a fresh state.
        /// </summary>
        public bool DateTimeHasChanged;
        // Set
        public bool? DisplayRecordingCapacity;
        public bool? DisplayLastAlarm;
        public bool? DisplayRecordingPlaybackSpeed;
        public bool? DisplayPlabackTimeDate;
        public bool? DisplayCurrentTimeDate;
        public bool? DisplayCameraTitles;
        public bool? DisplayMotionIndicator;
        public bool? DisplayPointOfSaleText;
        public SymEnums.SystemTimeFormat? TimeFormat;
        public int? TimeCurrentHour;
        public int? TimeCurrentMinute;
        public int? TimeCurrentSecond;
        public SymEnums.SystemDateFormat? DateFormat;
        public int? DateCurrentMonth;
        public int? DateCurrentDay;
        public int? DateCurrentYear;
        public SymDec4Enums.SystemDaylightSavings? TimeDaylightSavings;
        public SymDec4Enums.SystemTimeZone? TimeZone;
        public int? FullScreenDwell;
        public SymDec4Enums.SystemSerialBusRs232BaudRate? SerialBusRs232BaudRate;
        public int? SerialBusRs485Address;
        public SymDec4Enums.SystemOnScreenDisplayLanguage? OnScreenDisplayLanguage;
        public SymDec4Enums.SystemKeyboardLockStatus? FrontPanelKeyboardLockStatus;
        // Array
        public RecordingTimer[] RecordingTimers;
        // Array
        public RecordingMpegSetting[] RecordingMpegSettings;
        public SymDec4Enums.RecordingMpegSettingType? RecordingSpeedStreamMpegSetting;
        public SymEnums.RecordingDiskOverwriteMode? RecordingDiskOverwriteMode;
        public int? RecordingDaysTillAutoDelete;

        public SymDec4StateSystem() {
            // Ten timer slots are always allocated and filled, so indexes 0 to 9 never hold null.
            RecordingTimers = new RecordingTimer[10];
            for (int i = 0; i < RecordingTimers.Length; i++) {
                RecordingTimers[i] = new RecordingTimer();
            }
            // One slot per RecordingMpegSettingType value. Adding an enum value adds a slot.
            RecordingMpegSettings = new RecordingMpegSetting[Enum.GetValues(typeof(SymDec4Enums.RecordingMpegSettingType)).Length];
            for (int i = 0; i < Enum.GetValues(typeof(SymDec4Enums.RecordingMpegSettingType)).Length; i++) {
                RecordingMpegSettings[i] = new RecordingMpegSetting();
            }
        }

        /// <summary>
        /// Checks system state to determine whether device should be rebooted
        /// </summary>
        /// <param name="systemState">Current system state</param>
        /// <returns>Whether or not device should be rebooted</returns>
        public bool ShouldRebootDevice(SymDec4StateSystem systemState) {
            // Both states must have this setting. .Value on a null throws
            // InvalidOperationException. Only this setting forces a reboot, and changes to any
            // other field never do.
            if (RecordingSpeedStreamMpegSetting.Value != systemState.RecordingSpeedStreamMpegSetting.Value) return true; // Recording speed stream mpeg setting changed
            return false; // Don't need to reboot
        }

        public class RecordingMpegSetting {
            public SymDec4Enums.RecordingMpegSettingType? MpegSettingType;
            public int? Quality;
            public int? FrameRate;
            public SymEnums.RecordingResolution? Resolution;
        }

        public class RecordingTimer {
            public SymDec4Enums.RecordingTimerDate? Day;
            public int? StartHour;
            public int? StartMinute;
            public int? EndHour;
            public int? EndMinute;
            public SymDec4Enums.RecordingTimerStatus? Status;
        }
    }

    /// <summary>
    /// Notifications configuration control. The parameterless constructor serves the designer and
    /// passes no device state to the base.
    /// </summary>
    public class SymDec16DeviceNotifications : SymSafeDeviceNotifications {
        private IContainer components = null;

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SymDec16DeviceNotifications"/> class.
        /// </summary>
        public SymDec16DeviceNotifications() {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymDec16DeviceNotifications"/> class.
        /// </summary>
        /// <param name="deviceState">
        /// The device state.
        /// </param>
        public SymDec16DeviceNotifications(SymSafeStateDevice deviceState) : base(deviceState, ConfigMode.Single) {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SymDec16DeviceNotifications"/> class.
        /// </summary>
        /// <param name="deviceState">
        /// The device state.
        /// </param>
        /// <param name="configMode">
        /// The config mode.
        /// </param>
        public SymDec16DeviceNotifications(SymSafeStateDevice deviceState, ConfigMode configMode) : base(deviceState, configMode) {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
