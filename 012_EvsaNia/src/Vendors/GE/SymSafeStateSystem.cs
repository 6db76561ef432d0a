/*
 * Holds a saved set of recorder system settings as public fields: display options, time and date,
 * a custom daylight-saving window, front panel, audio, security access modes, two serial buses
 * plus an RS-232 port, and recording disk behaviour. The XmlIgnore attribute marks it for XML
 * serialization, and every persisted field is nullable, so any single setting can be absent. The
 * class itself holds no logic and enforces no ranges or links between fields.
 */
using System.Xml.Serialization;
using System;
using System.Xml.Schema;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Saved state class.
    /// </summary>
    public class SymSafeStateSystem
    {
        /// <summary>
        /// Excluded from XML, so it is never saved and reads back as false on a loaded instance.
        /// </summary>
        [XmlIgnore]
        public bool DateTimeHasChanged;


        public System.Nullable<bool> DisplayCurrentTimeDate;

        public System.Nullable<bool> DisplayRecordingPlaybackSpeed;

        public System.Nullable<bool> DisplayPlabackTimeDate;

        public System.Nullable<bool> DisplayCameraTitles;

        public System.Nullable<bool> DisplayPointOfSaleText;

        /// <summary>
        /// A plain integer count with no unit or range enforced here.
        /// </summary>
        public System.Nullable<int> DisplayTextTimeout;

        public System.Nullable<bool> DisplayImageStabilzation;

        public System.Nullable<SymEnums.SystemTimeFormat> TimeFormat;

        /// <summary>
        /// The current time and date are stored as separate integer parts. Nothing here checks that
        /// they form a valid time or date.
        /// </summary>
        public System.Nullable<int> TimeCurrentHour;

        public System.Nullable<int> TimeCurrentMinute;

        public System.Nullable<int> TimeCurrentSecond;

        public System.Nullable<SymEnums.SystemDateFormat> DateFormat;

        public System.Nullable<int> DateCurrentMonth;

        public System.Nullable<int> DateCurrentDay;

        public System.Nullable<int> DateCurrentYear;

        public System.Nullable<SymEnums.SystemDaylightSavings> TimeDaylightSavings;

        public System.Nullable<SymEnums.SystemTimeZone> TimeZone;

        /// <summary>
        /// The custom daylight-saving start is given as month, week and day plus a from-to hour and
        /// minute window; the end fields below use the same shape.
        /// </summary>
        public System.Nullable<SymEnums.SystemDateMonth> TimeDaylightCustomStartMonth;

        public System.Nullable<SymEnums.SystemDateWeek> TimeDaylightCustomStartWeek;

        public System.Nullable<SymEnums.SystemDateDay> TimeDaylightCustomStartDay;

        public System.Nullable<int> TimeDaylightCustomStartFromHour;

        public System.Nullable<int> TimeDaylightCustomStartFromMinute;

        public System.Nullable<int> TimeDaylightCustomStartToHour;

        public System.Nullable<int> TimeDaylightCustomStartToMinute;

        public System.Nullable<SymEnums.SystemDateMonth> TimeDaylightCustomEndMonth;

        public System.Nullable<SymEnums.SystemDateWeek> TimeDaylightCustomEndWeek;

        public System.Nullable<SymEnums.SystemDateDay> TimeDaylightCustomEndDay;

        public System.Nullable<int> TimeDaylightCustomEndFromHour;

        public System.Nullable<int> TimeDaylightCustomEndFromMinute;

        public System.Nullable<int> TimeDaylightCustomEndToHour;

        public System.Nullable<int> TimeDaylightCustomEndToMinute;

        /// <summary>
        /// Front-panel settings; the dwell times and replay are plain integers with no range set
        /// here.
        /// </summary>
        public System.Nullable<int> FrontPanelDwellMonitorTimeA;

        public System.Nullable<int> FrontPanelDwellMonitorTimeB;

        public System.Nullable<int> FrontPanelInstandReplay;

        public System.Nullable<bool> FrontPanelKeyToneEnabled;

        public System.Nullable<bool> FrontPanelAllLightsOff;

        public System.Nullable<SymEnums.SystemFrontPanelRemoteControlId> FrontPanelRemoteControlId;

        public System.Nullable<SymEnums.SystemAudioOutput> AudioOutput;

        /// <summary>
        /// All six security fields share one access-mode enum, one per area of the recorder.
        /// </summary>
        public System.Nullable<SymEnums.SystemUserAccessMode> SecurityFrontPanelAccessMode;

        public System.Nullable<SymEnums.SystemUserAccessMode> SecurityMacrosAccessMode;

        public System.Nullable<SymEnums.SystemUserAccessMode> SecurityMenuAccessMode;

        public System.Nullable<SymEnums.SystemUserAccessMode> SecuritySearchAccessMode;

        public System.Nullable<SymEnums.SystemUserAccessMode> SecurityArchiveAccessMode;

        public System.Nullable<SymEnums.SystemUserAccessMode> SecurityCovertAccessMode;

        public System.Nullable<SymEnums.SystemOnScreenDisplayLanguage> OnScreenDisplayLanguage;

        /// <summary>
        /// Bus 1 and bus 2 use the same four fields: type, protocol, baud rate and address.
        /// </summary>
        public System.Nullable<SymEnums.SystemSerialBusType> SerialBus1Type;

        public System.Nullable<SymEnums.SystemSerialBusProtocol> SerialBus1Protocol;

        public System.Nullable<SymEnums.SystemSerialBusBaudRate> SerialBus1BaudRate;

        public System.Nullable<int> SerialBus1Address;

        public System.Nullable<SymEnums.SystemSerialBusType> SerialBus2Type;

        public System.Nullable<SymEnums.SystemSerialBusProtocol> SerialBus2Protocol;

        public System.Nullable<SymEnums.SystemSerialBusBaudRate> SerialBus2BaudRate;

        public System.Nullable<int> SerialBus2Address;

        /// <summary>
        /// The RS-232 port has its own enums for protocol, baud rate, data bits, parity, stop bits
        /// and flow control, separate from the two buses above.
        /// </summary>
        public System.Nullable<SymEnums.SystemSerialBusRs232Protocol> SerialBusRs232Protocol;

        public System.Nullable<SymEnums.SystemSerialBusRs232BaudRate> SerialBusRs232BaudRate;

        public System.Nullable<SymEnums.SystemSerialBusRs232DataBits> SerialBusRs232DataBits;

        public System.Nullable<SymEnums.SystemSerialBusRs232Parity> SerialBusRs232Parity;

        public System.Nullable<SymEnums.SystemSerialBusRs232StopBits> SerialBusRs232StopBits;

        public System.Nullable<SymEnums.SystemSerialBusRs232FlowControl> SerialBusRs232FlowControl;

        public System.Nullable<SymEnums.RecordingDiskOverwriteMode> RecordingDiskOverwriteMode;

        public System.Nullable<int> RecordingDaysTillAutoDelete;

        /// <summary>
        /// The only field with an initializer: a new instance holds 0 here while every other
        /// nullable field starts null.
        /// </summary>
        public System.Nullable<int> OnScreenDisplayCurrency = 0;
    }
}
