/*
 * Holds the service's diagnostic-polling, notification e-mail, parking and listener-port options
 * as one XML-serializable object. Plain public fields are written under their own names. Each
 * TimeSpan and DateTime field, and a few int and bool fields, is marked XmlIgnore and written
 * instead through a paired property whose XmlElement name matches the field. XmlSerializer
 * constructs the object first, so initializers supply the defaults for any element the XML leaves
 * out, and the property setters overwrite them when the element is present.
 */
using System;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
	[Serializable]
	public class ServiceSettings
	{
		/// <summary>
		/// Has no initializer, so it stays zero until TimerIntervalAsString reads a value.
		/// </summary>
		[XmlIgnore()]
		public TimeSpan DiagnosticPolling_TimerInterval;

		/// <summary>
		/// Defaults to one day, which is written through PollingIntervalAsString as "1.00:00:00".
		/// </summary>
		[XmlIgnore()]
		public TimeSpan DiagnosticPolling_PollingInterval = TimeSpan.FromDays(1);

		[XmlIgnore()]
		public TimeSpan DiagnosticPolling_PollingStartTimeOfDay = new TimeSpan(0, 0, 0);

		public string Diagnostic_PrimaryEmail;

		public string Diagnostic_AlternateEmail;

		public bool Diagnostic_EmailOnTotalHealth;

		public bool Diagnostic_EmailOnCamerasInAlarm;

		public bool Diagnostic_EmailOnCamerasInVideoLoss;

		public bool Diagnostic_EmailOnRecordStatus;

		public bool Diagnostic_EmailOnHddStatus;

		public bool Diagnostic_EmailOnHddTempCelsius;

		public bool Diagnostic_EmailOnHddTempFahrenheit;

		public bool Diagnostic_EmailOnDeviceOffline;

		/// <summary>
		/// Starts at 60 days, but DiagnosticLifeSpanAsString falls back to one day, not 60, when
		/// the stored text does not parse.
		/// </summary>
		[XmlIgnore()]
		public TimeSpan Diagnostic_LifeSpan = TimeSpan.FromDays(60);

		public int DiagnosticPolling_MaxAttempts = 3;

		/// <summary>
		/// 35 °C equals 95 °F (35 × 9/5 + 32 = 95), matching the Fahrenheit default, but the two
		/// limits are separate fields and are not kept in step.
		/// </summary>
		public int Diagnostic_HddTempMaxCelsius = 35;

		public int Diagnostic_HddTempMaxFahrenheit = 95;

		public int PlaybackByTime = 15;

		// Notification Settings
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

		public string NotificationProcessor_EmailGroupingIndividuals;

		[XmlIgnore()]
		public TimeSpan NotificationProcessor_TimerInterval = TimeSpan.FromMinutes(5);

		public int NotificationProcessor_PreNotificationPlaybackDurationInSeconds;

		/// <summary>
		/// Has no initializer, so it stays zero when the element is absent; present but unparsable
		/// text becomes one day.
		/// </summary>
		[XmlIgnore()]
		public TimeSpan NotificationProcessor_NotificationLifeSpan;

		/// <summary>
		/// Initialized to the construction time, which stands when the XML has no matching element.
		/// </summary>
		[XmlIgnore()]
		public DateTime NotificationProcessor_LastNotificationPurgeTime = DateTime.Now;

		/// <summary>
		/// Ignored so that only EmailSpamFilterTimeInSeconds writes it, under an element named like
		/// this field; the grouping fields and the two lower-case fields below follow the same
		/// pattern.
		/// </summary>
		[XmlIgnore()]
		public int NotificationProcessor_EmailSpamFilterTimeInSeconds;

		[XmlIgnore()]
		public bool NotificationProcessor_EmailGroupingEnabled;

		[XmlIgnore()]
		public int NotificationProcessor_EmailGroupingInterval;

		[XmlIgnore()]
		public bool NotificationProcessor_spamFilter;

		[XmlIgnore()]
		public bool NotificationProcessor_emailOnLicensePlateAlarm;

		/// <summary>
		/// TimeSpan.ToString writes the constant "[-][d.]hh:mm:ss[.fffffff]" form, which
		/// TimeSpan.Parse reads back; unparsable text makes Parse throw, so reading the settings
		/// fails instead of falling back to a default.
		/// </summary>
		[XmlElement("DiagnosticPolling_PollingInterval")]
		public string PollingIntervalAsString
		{
			get
			{
				return this.DiagnosticPolling_PollingInterval.ToString();
			}
			set
			{
				this.DiagnosticPolling_PollingInterval = TimeSpan.Parse(value);
			}
		}

		[XmlElement("DiagnosticPolling_PollingStartTimeOfDay")]
		public string PollingStartTimeOfDayAsString
		{
			get
			{
				return this.DiagnosticPolling_PollingStartTimeOfDay.ToString();
			}
			set
			{
				this.DiagnosticPolling_PollingStartTimeOfDay = TimeSpan.Parse(value);
			}
		}

		[XmlElement("DiagnosticPolling_TimerInterval")]
		public string TimerIntervalAsString
		{
			get
			{
				return this.DiagnosticPolling_TimerInterval.ToString();
			}
			set
			{
				this.DiagnosticPolling_TimerInterval = TimeSpan.Parse(value);
			}
		}

		/// <summary>
		/// Unlike the three properties above, this one uses TryParse. On failure TryParse first
		/// sets the field to zero, and the setter then replaces it with one day.
		/// </summary>
		[XmlElement("Diagnostic_LifeSpan")]
		public string DiagnosticLifeSpanAsString
		{
			get
			{
				return this.Diagnostic_LifeSpan.ToString();
			}
			set
			{
				if (!TimeSpan.TryParse(value, out this.Diagnostic_LifeSpan))
				{
					this.Diagnostic_LifeSpan = TimeSpan.FromDays(1);
				}
			}
		}

		[XmlElement("NotificationProcessor_TimerInterval")]
		public string NotificationTimerIntervalAsString
		{
			get
			{
				return this.NotificationProcessor_TimerInterval.ToString();
			}
			set
			{
				// The five-minute fallback equals the field's initializer, so unparsable text
				// behaves like a missing element.
				if (!TimeSpan.TryParse(value, out this.NotificationProcessor_TimerInterval))
				{
					this.NotificationProcessor_TimerInterval = TimeSpan.FromMinutes(5);
				}
			}
		}

		[XmlElement("NotificationProcessor_NotificationLifeSpan")]
		public string NotificationLifeSpanAsString
		{
			get
			{
				return this.NotificationProcessor_NotificationLifeSpan.ToString();
			}
			set
			{
				if (!TimeSpan.TryParse(value, out this.NotificationProcessor_NotificationLifeSpan))
				{
					this.NotificationProcessor_NotificationLifeSpan = TimeSpan.FromDays(1);
				}
			}
		}

		/// <summary>
		/// Both ToString and TryParse follow the current culture; when the text does not parse, the
		/// field becomes the time it was read.
		/// </summary>
		[XmlElement("NotificationProcessor_LastNotificationPurgeTime")]
		public string LastNotificationPurgedTimeAsString
		{
			get
			{
				return this.NotificationProcessor_LastNotificationPurgeTime.ToString();
			}
			set
			{
				if (!DateTime.TryParse(value, out this.NotificationProcessor_LastNotificationPurgeTime))
				{
					this.NotificationProcessor_LastNotificationPurgeTime = System.DateTime.Now;
				}
			}
		}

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

		/// <summary>
		/// The element and property name use a capital S, while the backing field with a lower-case
		/// s is the storage that XmlIgnore keeps out of the XML.
		/// </summary>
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

		/// <summary>
		/// 5001 and 5002 apply when the XML gives no port for these two listeners.
		/// </summary>
		public int NotificationWriter_HikTcpListenerPort = 5001;
		public int NotificationWriter_GalteBexBlueTcpListenerPort = 5002;
		// The other listeners the client's notification settings name (0: not set).
		public int NotificationWriter_DynTcpListenerPort;
		public int NotificationWriter_GoVisionTcpListenerPort;
		public int NotificationWriter_SmtpListenerPort;
		public int NotificationWriter_SymTcpListenerPort;
		public int NotificationWriter_VisTcpListenerPort;
		public int NotificationWriter_DordaLiaTcpListenerPort;

		/// <summary>Recipients of the notification e-mails (as the diagnostic ones above).</summary>
		public string NotificationProcessor_PrimaryEmail;
		public string NotificationProcessor_AlternateEmail;
	}
}
