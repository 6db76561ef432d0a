/*
 * Holds the recorder's configuration as XmlSerializer-mapped classes, one root class per settings
 * page, alongside plain state classes that the editor copies values into. Every page field is
 * created up front, so no page object is null even before anything is read. Flags that the device
 * sends as 0/1 elements are kept as nullable bools marked XmlIgnore. The serializer reaches them
 * through int properties that convert in both directions, so a flag that was never set writes back
 * as 0.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// The recorder's configuration as read over HTTP: one deserialized object per settings page.
    /// Mv3PlusStateDevice loads its editable copy from it and saves edits back into it.
    /// </summary>
    public class Mv3PlusHttpConfiguration
    {
        /// <summary>
        /// Initialised here so each page can be deserialised into or read from without a null
        /// check.
        /// </summary>
        public GeneralDeserializedFromXml GeneralDeserializedFromXml = new GeneralDeserializedFromXml();
        public DateTimeDeserializedFromXml DateTimeDeserializedFromXml = new DateTimeDeserializedFromXml();
        public AudioDeserialzedFromXml AudioDeserialzedFromXml = new AudioDeserialzedFromXml();
        public WirelessDeserializedFromXml WirelessDeserializedFromXml = new WirelessDeserializedFromXml();
        public DeviceHealthDeserializedFromXml DeviceHealthDeserializedFromXml = new DeviceHealthDeserializedFromXml();
        public DeviceInfoDeserializedFromXml DeviceInfoDeserializedFromXml = new DeviceInfoDeserializedFromXml();
        public NetworkDeserializedFromXml NetworkDeserializedFromXml = new NetworkDeserializedFromXml();
        public DiskDeserializedFromXml DiskDeserializedFromXml = new DiskDeserializedFromXml();
        public AlarmInputDeserialzedFromXml AlarmInputDeserialzedFromXml = new AlarmInputDeserialzedFromXml();
        public AlarmOutputDeserialzedFromXml AlarmOutputDeserialzedFromXml = new AlarmOutputDeserialzedFromXml();
        public NotificationsDeserializedFromXml NotificationsDeserializedFromXml = new NotificationsDeserializedFromXml();
        public EventDeserializedFromXml EventDeserializedFromXml = new EventDeserializedFromXml();
        public NotificationGSensorDeserializedFromXml NotificationGSensorDeserializedFromXml = new NotificationGSensorDeserializedFromXml();
        public OsdCameraCycleDeserializedFromXml OsdCameraCycleDeserializedFromXml = new OsdCameraCycleDeserializedFromXml();
        public DataManagementDeserializedFromXml DataManagementDeserializedFromXml = new DataManagementDeserializedFromXml();
        public CameraDeserializedFromXml CameraDeserializedFromXml = new CameraDeserializedFromXml();
        public SystemDeserializedFromXml SystemDeserializedFromXml = new SystemDeserializedFromXml();
    }

    /// <summary>
    /// One system alarm of the SYSTEM_ALARM_SETTING page; flags travel as 0/1 elements like the
    /// G-sensor page.
    /// </summary>
    public class SystemAlarmNotification
    {
        /// <summary>
        /// Nullable so "not read yet" differs from false; the serializer never touches these fields
        /// directly.
        /// </summary>
        [XmlIgnore]
        public bool? BuzzerEnabled;
        [XmlIgnore]
        public bool? FaultLedEnabled;
        [XmlIgnore]
        public bool? Relay1Enabled;
        [XmlIgnore]
        public bool? Relay2Enabled;
        /// <summary>
        /// Null marks a MODE or TIMEOUT element the page did not carry, since the field keeps its
        /// default when the element is absent.
        /// </summary>
        [XmlElement(ElementName = "MODE")]
        public Mv3PlusHttpEnums.SystemAlarmsMode? Mode;
        [XmlElement(ElementName = "TIMEOUT")]
        public int? Timeout;

        /// <summary>
        /// The getter maps true to 1 and both false and null to 0, so an unset BuzzerEnabled
        /// serialises as 0. The setter formats the int as text and passes it to
        /// XmlConvert.ToBoolean, which accepts 1 and 0; any other number, such as 2, throws
        /// FormatException.
        /// </summary>
        [XmlElement(ElementName = "BUZZER")]
        public int BuzzerAsInteger
        {
            get { return (BuzzerEnabled.HasValue && BuzzerEnabled.Value) ? 1 : 0; }
            set { BuzzerEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        /// <summary>
        /// Same 0/1 mapping as BuzzerAsInteger, applied to the fault LED flag.
        /// </summary>
        [XmlElement(ElementName = "FAULT_LED")]
        public int FaultLedAsInteger
        {
            get { return (FaultLedEnabled.HasValue && FaultLedEnabled.Value) ? 1 : 0; }
            set { FaultLedEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "RELAY1")]
        public int Relay1AsInteger
        {
            get { return (Relay1Enabled.HasValue && Relay1Enabled.Value) ? 1 : 0; }
            set { Relay1Enabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "RELAY2")]
        public int Relay2AsInteger
        {
            get { return (Relay2Enabled.HasValue && Relay2Enabled.Value) ? 1 : 0; }
            set { Relay2Enabled = XmlConvert.ToBoolean(value.ToString()); }
        }
    }

    /// <summary>
    /// Root of the SYSTEM_ALARM_SETTING page; each child is pre-created, so a page missing one of
    /// these elements still leaves a usable default object.
    /// </summary>
    [XmlRoot(ElementName = "SYSTEM_ALARM_SETTING", IsNullable = false)]
    public class NotificationsDeserializedFromXml
    {
        [XmlElement(ElementName = "VIDEOLOSS")]
        public SystemAlarmNotification Videoloss = new SystemAlarmNotification();
        [XmlElement(ElementName = "TEMPERATURE")]
        public SystemAlarmNotification Temparature = new SystemAlarmNotification();
        [XmlElement(ElementName = "STORAGE")]
        public SystemAlarmNotification Storage = new SystemAlarmNotification();
        [XmlElement(ElementName = "RECORD_OFF")]
        public SystemAlarmNotification RecordOff = new SystemAlarmNotification();
        [XmlElement(ElementName = "FAN")]
        public SystemAlarmNotification Fan = new SystemAlarmNotification();
    }

    /// <summary>
    /// Root of OSD_CAMERA_CYCLE; CYCLE_ENABLE goes through the same int-to-bool bridge as the alarm
    /// flags.
    /// </summary>
    [XmlRoot(ElementName = "OSD_CAMERA_CYCLE", IsNullable = false)]
    public class OsdCameraCycleDeserializedFromXml
    {
        [XmlElement(ElementName = "DISPLAY_MODE")]
        public Mv3PlusHttpEnums.IOMultiplexDisplayMode? DisplayMode;
        [XmlIgnore]
        public bool? CycleModeEnabled;
        [XmlElement(ElementName = "DWELL_TIME")]
        public int? DwellTime;
        [XmlElement(ElementName = "CHANNEL")]
        public int? ChannelNumber;

        /// <summary>
        /// A null CycleModeEnabled serialises as 0; reading back any value other than 0 or 1 throws
        /// FormatException.
        /// </summary>
        [XmlElement(ElementName = "CYCLE_ENABLE")]
        public int CycleModeEnabledAsInteger
        {
            get { return (CycleModeEnabled.HasValue && CycleModeEnabled.Value) ? 1 : 0; }
            set { CycleModeEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }
    }

    /// <summary>The serial ports of the SYSTEM page.</summary>
    public class IO
    {
        /// <summary>
        /// Each port object is pre-created so its nested element always has a target during
        /// deserialisation.
        /// </summary>
        [XmlElement(ElementName = "RS232")]
        public RS232 RS232 = new RS232();
        [XmlElement(ElementName = "RS485")]
        public RS485 RS485 = new RS485();
        [XmlElement(ElementName = "GPS")]
        public GpsConfig GpsConfig = new GpsConfig();
    }

    /// <summary>Power delays, ids, language and video standard of the general page.</summary>
    public class StateDeviceGeneral
    {
        /// <summary>
        /// Null in these fields means the value was not loaded, not that it is zero or empty.
        /// </summary>
        public int? DelayOn;
        public int? DelayOff;
        public string DepotName;
        public Mv3PlusHttpEnums.Language? Language;
        public Mv3PlusHttpEnums.VideoMode? VideoStandardType;
        public string DvrId;
        public string DvrModel;
        public string VehicleId;
        public bool? BuzzerSettingEnable;
    }

    /// <summary>Clock, NTP and daylight-saving settings of the date/time page.</summary>
    public class StateDeviceDateTime
    {
        /// <summary>
        /// CurrentTime and the four hour/minute fields are not nullable, so unset values read as
        /// DateTime.MinValue and 0 rather than as missing.
        /// </summary>
        public DateTime CurrentTime;
        public Mv3PlusHttpEnums.SystemDateFormat? Dateformat;
        public Mv3PlusHttpEnums.SystemTimeFormat? TimeFormat;
        public Mv3PlusHttpEnums.SystemTimeZone? TimeZone;
        public Mv3PlusHttpEnums.SystemTimeSync? TimeSync;
        public string NtpServer;
        public Mv3PlusHttpEnums.NtpUpdateInterval? NtpUpdateInterval;
        public bool? DaylightSavingEnable;
        public Mv3PlusHttpEnums.SystemMonth? StartMonth;
        public Mv3PlusHttpEnums.WeekNumber? StartWeekNumber;
        public Mv3PlusHttpEnums.WeekDay? StartWeekDay;
        public int StartTimeHrs;
        public int StartTimeMins;
        public Mv3PlusHttpEnums.SystemMonth? EndMonth;
        public Mv3PlusHttpEnums.WeekNumber? EndWeekNumber;
        public Mv3PlusHttpEnums.WeekDay? EndWeekDay;
        public int EndTimeHrs;
        public int EndTimeMins;
    }
}
