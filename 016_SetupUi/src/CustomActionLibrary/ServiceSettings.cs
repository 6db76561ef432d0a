/*
 * Holds the diagnostic-polling, notification and parking settings for a service as an
 * XmlSerializer-friendly object. TimeSpan, DateTime and some int and bool values sit in XmlIgnore
 * fields and reach the XML only through paired properties, which set the element names. Those
 * properties differ in how they handle bad text. Three TimeSpan setters call TimeSpan.Parse, so
 * bad text fails the whole read. The remaining TimeSpan and DateTime setters use TryParse with a
 * fixed fallback. The int and bool properties only pass values through. Callers read the typed
 * fields; the string properties exist for the serializer.
 */
using System;
using System.Xml.Serialization;
namespace CustomActionLibrary
{
    [Serializable]
    public class ServiceSettings
    {
        /// <summary>
        /// Starts as TimeSpan.Zero because it has no initializer; only the XML value changes it.
        /// </summary>
        [XmlIgnore]
        public TimeSpan DiagnosticPolling_TimerInterval;

        [XmlIgnore]
        public TimeSpan DiagnosticPolling_PollingInterval = TimeSpan.FromDays(1.0);
        [XmlIgnore]
        public TimeSpan DiagnosticPolling_PollingStartTimeOfDay = new TimeSpan(0, 0, 0);
        [XmlIgnore]
        public TimeSpan Diagnostic_LifeSpan = TimeSpan.FromDays(60.0);
        /// <summary>
        /// TimeSpan.Parse throws on text it cannot read, so a bad value in this element or the next
        /// two makes deserialization fail instead of falling back. TimeSpan.Parse also throws on
        /// null.
        /// </summary>
        [XmlElement("DiagnosticPolling_PollingInterval")]
        public string PollingIntervalAsString
        {
            get
            {
                return DiagnosticPolling_PollingInterval.ToString();
            }
            set
            {
                DiagnosticPolling_PollingInterval = TimeSpan.Parse(value);
            }
        }

        [XmlElement("DiagnosticPolling_PollingStartTimeOfDay")]
        public string PollingStartTimeOfDayAsString
        {
            get
            {
                return DiagnosticPolling_PollingStartTimeOfDay.ToString();
            }
            set
            {
                DiagnosticPolling_PollingStartTimeOfDay = TimeSpan.Parse(value);
            }
        }

        [XmlElement("DiagnosticPolling_TimerInterval")]
        public string TimerIntervalAsString
        {
            get
            {
                return DiagnosticPolling_TimerInterval.ToString();
            }
            set
            {
                DiagnosticPolling_TimerInterval = TimeSpan.Parse(value);
            }
        }

        /// <summary>
        /// The fallback of one day differs from the 60-day initial value, so an unreadable element
        /// gives a shorter lifespan than a missing one.
        /// </summary>
        [XmlElement("Diagnostic_LifeSpan")]
        public string DiagnosticLifeSpanAsString
        {
            get
            {
                return Diagnostic_LifeSpan.ToString();
            }
            set
            {
                if (!TimeSpan.TryParse(value, out Diagnostic_LifeSpan))
                {
                    Diagnostic_LifeSpan = TimeSpan.FromDays(1.0);
                }
            }
        }

        /// <summary>
        /// Fields without attributes are serialized under their own names, and the string fields
        /// stay null until set.
        /// </summary>
        public int DiagnosticPolling_MaxAttempts = 3;
        public string Diagnostic_PrimaryEmail;
        public string Diagnostic_AlternateEmail;
        /// <summary>
        /// The two limits are independent fields whose defaults agree: 35 × 9 / 5 + 32 = 95.
        /// </summary>
        public int Diagnostic_HddTempMaxCelsius = 35;
        public int Diagnostic_HddTempMaxFahrenheit = 95;
        public bool Diagnostic_EmailOnTotalHealth;
        public bool Diagnostic_EmailOnCamerasInAlarm;
        public bool Diagnostic_EmailOnCamerasInVideoLoss;
        public bool Diagnostic_EmailOnRecordStatus;
        public bool Diagnostic_EmailOnHddStatus;
        public bool Diagnostic_EmailOnHddTempCelsius;
        public bool Diagnostic_EmailOnHddTempFahrenheit;
        public bool Diagnostic_EmailOnDeviceOffline;

        /// <summary>
        /// Set through NotificationTimerIntervalAsString, whose fallback matches this five-minute
        /// initial value.
        /// </summary>
        [XmlIgnore]
        public TimeSpan NotificationProcessor_TimerInterval = TimeSpan.FromMinutes(5.0);
        /// <summary>
        /// The initializer takes the time of construction, so a fresh object or a failed parse
        /// records the current local time.
        /// </summary>
        [XmlIgnore]
        public DateTime NotificationProcessor_LastNotificationPurgeTime = DateTime.Now;
        [XmlIgnore]
        public TimeSpan NotificationProcessor_NotificationLifeSpan;
        public bool NotificationProcessor_EmailOnAlarm;
        public bool NotificationProcessor_EmailOnVideoLoss;
        public bool NotificationProcessor_EmailOnMotion;
        public bool NotificationProcessor_EmailOnDiskFull;
        public bool NotificationProcessor_EmailOnDiskFailure;
        public bool NotificationProcessor_EmailOnVcaAlarm;
        public bool NotificationProcessor_EmailOnCameraTampering;
        public bool NotificationProcessor_EmailOnTrulogix;
        public bool NotificationProcessor_EmailOnAccessPortal;
        public bool NotificationProcessor_EmailOnIntrusionPanel;
        public bool NotificationProcessor_EmailOnDeviceOnOffLine;
        public bool NotificationProcessor_EmailOnVideoExportFailed;
        public string NotificationProcessor_EmailIndividualOnAlarm;
        public string NotificationProcessor_EmailIndividualOnVideoLoss;
        public string NotificationProcessor_EmailIndividualOnMotion;
        public string NotificationProcessor_EmailIndividualOnDiskFull;
        public string NotificationProcessor_EmailIndividualOnDiskFailure;
        public string NotificationProcessor_EmailIndividualOnVcaAlarm;
        public string NotificationProcessor_EmailIndividualOnCameraTampering;
        public string NotificationProcessor_EmailIndividualOnTrulogix;
        public string NotificationProcessor_EmailIndividualOnAccessPortal;
        public string NotificationProcessor_EmailIndividualOnIntrusionPanel;
        public string NotificationProcessor_EmailIndividualOnDeviceOnOffLine;
        public string NotificationProcessor_EmailIndividualOnVideoExportFailed;
        public string NotificationProcessor_EmailIndividualOnLicensePlateAlarm;
        [XmlIgnore]
        public int NotificationProcessor_EmailSpamFilterTimeInSeconds;
        /// <summary>
        /// This property and the next two only copy to and from their XmlIgnore fields. They give
        /// the element a prefixed name while the field stays reachable under its own name in code.
        /// </summary>
        [XmlElement("NotificationProcessor_EmailSpamFilterTimeInSeconds")]
        public int EmailSpamFilterTimeInSeconds
        {
            get
            {
                return NotificationProcessor_EmailSpamFilterTimeInSeconds;
            }
            set
            {
                NotificationProcessor_EmailSpamFilterTimeInSeconds = value;
            }
        }
        [XmlIgnore]
        public bool NotificationProcessor_EmailGroupingEnabled;
        [XmlElement("NotificationProcessor_EmailGroupingEnabled")]
        public bool EmailGroupingEnabled
        {
            get
            {
                return NotificationProcessor_EmailGroupingEnabled;
            }
            set
            {
                NotificationProcessor_EmailGroupingEnabled = value;
            }
        }
        [XmlIgnore]
        public int NotificationProcessor_EmailGroupingInterval;
        [XmlElement("NotificationProcessor_EmailGroupingInterval")]
        public int EmailGroupingInterval
        {
            get
            {
                return NotificationProcessor_EmailGroupingInterval;
            }
            set
            {
                NotificationProcessor_EmailGroupingInterval = value;
            }
        }
        public string NotificationProcessor_EmailGroupingIndividuals;
        public int NotificationProcessor_PreNotificationPlaybackDurationInSeconds;

        public int PlaybackByTime = 15;

        public int NotificationWriter_HikTcpListenerPort = 5001;
        public int NotificationWriter_GalteBexBlueTcpListenerPort = 5002;

        /// <summary>
        /// The field and the property differ only in the case of one letter. The XML element takes
        /// the property's name, which is also given explicitly.
        /// </summary>
        [XmlIgnore]
        public bool NotificationProcessor_spamFilter;
        [XmlElement("NotificationProcessor_SpamFilter")]
        public bool NotificationProcessor_SpamFilter
        {
            get
            {
                return NotificationProcessor_spamFilter;
            }
            set
            {
                NotificationProcessor_spamFilter = value;
            }
        }
        [XmlIgnore]
        public bool NotificationProcessor_emailOnLicensePlateAlarm;
        [XmlElement("NotificationProcessor_EmailOnLicensePlateAlarm")]
        public bool NotificationProcessor_EmailOnLicensePlateAlarm
        {
            get
            {
                return NotificationProcessor_emailOnLicensePlateAlarm;
            }
            set
            {
                NotificationProcessor_emailOnLicensePlateAlarm = value;
            }
        }

        public bool ParkingManagement_Enable;
        public bool ParkingManagement_UseNotifications;
        public int ParkingManagement_IntervelInMinutes;

        [XmlElement("NotificationProcessor_TimerInterval")]
        public string NotificationTimerIntervalAsString
        {
            get
            {
                return NotificationProcessor_TimerInterval.ToString();
            }
            set
            {
                if (!TimeSpan.TryParse(value, out NotificationProcessor_TimerInterval))
                {
                    NotificationProcessor_TimerInterval = TimeSpan.FromMinutes(5.0);
                }
            }
        }

        /// <summary>
        /// The field starts as TimeSpan.Zero, but an unparsable element sets it to one day. A
        /// missing element therefore leaves zero while a bad one gives one day.
        /// </summary>
        [XmlElement("NotificationProcessor_NotificationLifeSpan")]
        public string NotificationLifeSpanAsString
        {
            get
            {
                return NotificationProcessor_NotificationLifeSpan.ToString();
            }
            set
            {
                if (!TimeSpan.TryParse(value, out NotificationProcessor_NotificationLifeSpan))
                {
                    NotificationProcessor_NotificationLifeSpan = TimeSpan.FromDays(1.0);
                }
            }
        }

        /// <summary>
        /// DateTime.ToString and DateTime.TryParse are called without a format provider, so both
        /// use the current culture. If the text cannot be parsed, the setter stores the current
        /// local time.
        /// </summary>
        [XmlElement("NotificationProcessor_LastNotificationPurgeTime")]
        public string LastNotificationPurgedTimeAsString
        {
            get
            {
                return NotificationProcessor_LastNotificationPurgeTime.ToString();
            }
            set
            {
                if (!DateTime.TryParse(value, out NotificationProcessor_LastNotificationPurgeTime))
                {
                    NotificationProcessor_LastNotificationPurgeTime = DateTime.Now;
                }
            }
        }
    }
}
