/*
 * Holds the system settings of a Legacy-protocol device: display, clock and date, dwell times,
 * serial ports, keyboard lock, recording, archive and audio modes. Each setting except
 * DateTimeHasChanged is nullable, so it may be left without a value. The constructor fills the
 * three fixed-size arrays of nested entries (10 recording timers, 20 macro events and 16
 * sub-macros), so none of their slots is null.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Configuration state data for the system of a device using the Legacy protocol library.
    /// </summary>
    public class LegacyStateSystem
    {
        #region Nested classes

        /// <summary>
        /// Configuration state data for a recording timer.
        /// </summary>
        public class RecordingTimer
        {
            /// <summary>
            /// Start and end are kept as separate hour and minute parts, not as a single time
            /// value.
            /// </summary>
            public Nullable<LegacyEnums.RecordingTimerDate> Day;
            public Nullable<int> StartHour;
            public Nullable<int> StartMinute;
            public Nullable<int> EndHour;
            public Nullable<int> EndMinute;
            public Nullable<LegacyEnums.MacroLink> LinkToMacro;
            public Nullable<LegacyEnums.RecordingTimerStatus> Status;
        }

        /// <summary>
        /// Configuration state data for a macro event.
        /// </summary>
        public class MacroEvent
        {
            public Nullable<LegacyEnums.MacroDay> Day;
            public Nullable<int> Hour;
            public Nullable<int> Minute;
            public Nullable<int> MacroNumber;
        }

        /// <summary>
        /// Configuration state data for a sub-macro.
        /// </summary>
        public class SubMacro
        {
            /// <summary>
            /// Length sits beside ten numbered Char slots that are separate fields, so code that
            /// walks them must name each one rather than loop.
            /// </summary>
            public Nullable<int> Length;
            public Nullable<int> Char1;
            public Nullable<int> Char2;
            public Nullable<int> Char3;
            public Nullable<int> Char4;
            public Nullable<int> Char5;
            public Nullable<int> Char6;
            public Nullable<int> Char7;
            public Nullable<int> Char8;
            public Nullable<int> Char9;
            public Nullable<int> Char10;
        }

        #endregion

        #region Public fields

        /// <summary>
        /// This property has been maintained for backwards compatibility.
        /// </summary>
        public bool DateTimeHasChanged;

        public Nullable<bool> MonBSvhsEnabled;
        public Nullable<bool> DisplayCurrentTimeDateOnMonA;
        public Nullable<bool> DisplayCurrentTimeDateOnMonB;
        public Nullable<bool> DisplayMotionIndicator;
        public Nullable<bool> DisplayCameraTitlesOnMonA;
        public Nullable<bool> DisplayCameraTitlesOnMonB;
        public Nullable<bool> DisableCamerasInVideoLossOnPowerUp;
        public Nullable<LegacyEnums.EnableMode> MasterClockMode;
        public Nullable<LegacyEnums.SystemTimeFormat> TimeFormat;
        /// <summary>
        /// The current time and date are split into separate hour, minute, second and month, day,
        /// year parts, each nullable on its own, so a partial value is possible.
        /// </summary>
        public Nullable<int> TimeCurrentHour;
        public Nullable<int> TimeCurrentMinute;
        public Nullable<int> TimeCurrentSecond;
        public Nullable<LegacyEnums.SystemDateFormat> DateFormat;
        public Nullable<int> DateCurrentMonth;
        public Nullable<int> DateCurrentDay;
        public Nullable<int> DateCurrentYear;
        public Nullable<LegacyEnums.SystemDaylightSavings> TimeDaylightSavings;
        public Nullable<LegacyEnums.SystemTimeZone> TimeZone;
        public Nullable<int> MultiScreenDwell;
        public Nullable<int> FullScreenDwell;
        /// <summary>
        /// Both RS-232 ports use the same baud rate enum type but are set independently.
        /// </summary>
        public Nullable<LegacyEnums.SystemSerialBusRs232BaudRate> SerialBusRs232Port1BaudRate;
        public Nullable<LegacyEnums.SystemSerialBusRs232BaudRate> SerialBusRs232Port2BaudRate;
        public Nullable<int> SerialBusRs485Address;
        public Nullable<LegacyEnums.SystemOnScreenDisplayLanguage> OnScreenDisplayLanguage;
        public Nullable<LegacyEnums.SystemKeyboardLockStatus> FrontPanelKeyboardLockStatus;

        /// <summary>
        /// Holds 10 entries once constructed; the constructor never resizes it, but the field is
        /// public and can be replaced.
        /// </summary>
        public RecordingTimer[] RecordingTimers;
        public Nullable<LegacyEnums.RecordingSpeed48Pps> RecordingAlarmRate;
        public Nullable<LegacyEnums.RecordingLock> RecordingLock;
        public Nullable<LegacyEnums.EnableMode> RecordingTurboMode;
        public Nullable<LegacyEnums.RecordingDiskOverwriteMode> RecordingDiskOverwriteMode;
        public Nullable<int> RecordingDaysTillAutoDelete;

        /// <summary>
        /// Holds 20 entries once constructed, each with a day, hour, minute and macro number.
        /// </summary>
        public MacroEvent[] MacroEvents;

        /// <summary>
        /// Holds 16 entries once constructed.
        /// </summary>
        public SubMacro[] SubMacros;

        public Nullable<LegacyEnums.EnableMode> BackgroundArchive;
        public Nullable<LegacyEnums.EnableMode> Quickwave;

        public Nullable<LegacyEnums.PortSelectMode> PortSelectMode;


        public Nullable<LegacyEnums.AudioMode> RecordingAudioMode;
        #endregion

        #region Constructor

        /// <summary>
        /// Every array slot gets its own empty object, so callers can set fields on any entry
        /// without a null check. All fields of the new objects start null.
        /// </summary>
        public LegacyStateSystem()
        {
            this.RecordingTimers = new RecordingTimer[10];
            for (int i = 0; i < this.RecordingTimers.Length; i++)
            {
                this.RecordingTimers[i] = new RecordingTimer();
            }
            this.MacroEvents = new MacroEvent[20];
            for (int i = 0; i < this.MacroEvents.Length; i++)
            {
                this.MacroEvents[i] = new MacroEvent();
            }
            this.SubMacros = new SubMacro[16];
            for (int i = 0; i < this.SubMacros.Length; i++)
            {
                this.SubMacros[i] = new SubMacro();
            }
        }

        #endregion
    }
}
