/*
 * Maps the device's alarm-setting and date-time XML onto typed objects shaped for XmlSerializer.
 * ALARM_SETTING holds fifteen numbered events, each split into identification, trigger and action
 * parts, while DATE_TIME holds clock settings and a daylight-saving block. Many device fields are
 * small integers or packed bit masks, so the classes keep nullable bool or numeric fields marked
 * XmlIgnore for code to use. Paired properties then encode those fields in their getters when
 * writing and decode the device numbers in their setters when reading. The serializer runs each
 * setter once per element present, after the constructor and field initializers, so the ignored
 * fields start from those defaults.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Xml;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    #region Event Deserialization

    /// <summary>
    /// Root of the ALARM_SETTING document. Each numbered field starts as an empty Event, so a reply
    /// lacking, say, EVENT_NUM07 still leaves Event07 non-null with its nullable members unset.
    /// Because none of the fifteen is null, writing the object emits all fifteen elements. Events
    /// is ignored by the serializer, so its contents neither come from nor reach the XML.
    /// </summary>
    [XmlRoot(ElementName = "ALARM_SETTING", IsNullable = false)]
    public class EventDeserializedFromXml
    {
        // These are present only to facilitate deserialization from xml.
        // Use the Events collection instead.
        [XmlElement(ElementName = "EVENT_NUM01")]
        public Event Event01 = new Event();
        [XmlElement(ElementName = "EVENT_NUM02")]
        public Event Event02 = new Event();
        [XmlElement(ElementName = "EVENT_NUM03")]
        public Event Event03 = new Event();
        [XmlElement(ElementName = "EVENT_NUM04")]
        public Event Event04 = new Event();
        [XmlElement(ElementName = "EVENT_NUM05")]
        public Event Event05 = new Event();
        [XmlElement(ElementName = "EVENT_NUM06")]
        public Event Event06 = new Event();
        [XmlElement(ElementName = "EVENT_NUM07")]
        public Event Event07 = new Event();
        [XmlElement(ElementName = "EVENT_NUM08")]
        public Event Event08 = new Event();
        [XmlElement(ElementName = "EVENT_NUM09")]
        public Event Event09 = new Event();
        [XmlElement(ElementName = "EVENT_NUM10")]
        public Event Event10 = new Event();
        [XmlElement(ElementName = "EVENT_NUM11")]
        public Event Event11 = new Event();
        [XmlElement(ElementName = "EVENT_NUM12")]
        public Event Event12 = new Event();
        [XmlElement(ElementName = "EVENT_NUM13")]
        public Event Event13 = new Event();
        [XmlElement(ElementName = "EVENT_NUM14")]
        public Event Event14 = new Event();
        [XmlElement(ElementName = "EVENT_NUM15")]
        public Event Event15 = new Event();

        // the Events collection is used for any data-access.
        [XmlIgnore]
        public List<Event> Events = new List<Event>();
    }

    // An event is a combination of:
    // 1. Identification (Name, State, etc.)
    // 2. Trigger (Input-1, Input-2, Speed, Impact, Acceleration)
    // 3. Outputs and Actions to be taken upon occurrence of event.
    public class Event
    {
        /// <summary>
        /// All three parts are created eagerly, so a fresh Event can be filled without null checks.
        /// A missing ALARM_ID, ALARM_TRIGGER or ALARM_ACT element leaves the default instance in
        /// place.
        /// </summary>
        [XmlElement(ElementName = "ALARM_ID")]
        public EventIdentification EventIdentification = new EventIdentification();

        [XmlElement(ElementName = "ALARM_TRIGGER")]
        public AlarmTrigger EventTrigger = new AlarmTrigger();

        [XmlElement(ElementName = "ALARM_ACT")]
        public AlarmActions OutputActions = new AlarmActions();
    }

    // "Strongly typed" data-properties for Event Identification & Data-Exchange via Xml
    // This together with the Enums enables the Ultraview API upper-layer to deal exclusively with meaningful C# objects!
    public class EventIdentification
    {
        // Strongly typed props which actually exist in the Device
        [XmlElement(ElementName = "NAME")]
        public string EventName;

        /// <summary>
        /// Both durations pass through as raw integers with no unit conversion. A null value makes
        /// the serializer omit the element when writing.
        /// </summary>
        [XmlElement(ElementName = "MASKTIME")]
        public int? TriggerMaskDuration;

        [XmlElement(ElementName = "DELAY")]
        public int? TriggerDelayDuration;

        /// <summary>
        /// Read and written through the enum's members; element text that matches no member makes
        /// deserialization fail.
        /// </summary>
        [XmlElement(ElementName = "PRIORITY")]
        public Mv3PlusHttpEnums.EventPriority? EventPriority;

        // ---------------------
        // Strongly typed Props to be mapped onto device's StateVar
        // Synthesized from the Device's EventState below.
        [XmlIgnore]
        public bool? EventActivated;
        
        [XmlIgnore]
        public bool? EventEnabled;

        /// <summary>
        /// Set only through the INACTIVE element below; null reads back as 0 there.
        /// </summary>
        [XmlIgnore]
        public bool? StartupDisabled;

        /// <summary>
        /// Packs EventActivated and EventEnabled into the single ENABLE number the device uses.
        /// </summary>
        [XmlElement(ElementName = "ENABLE")]
        public int? EventState
        {
            // EventActivated is tested first, so false there gives Off whatever EventEnabled
            // holds. Null counts as "not false", so two unset flags give On. The getter never
            // returns null, so ENABLE is always written.
            get
            {
                if (this.EventActivated == false)
                {
                    return (int)Mv3PlusHttpEnums.EventState.Off;
                }
                else if (this.EventEnabled == false)
                {
                    return (int)Mv3PlusHttpEnums.EventState.Inactive;
                }
                else // the most "typical" state
                {
                    return (int)Mv3PlusHttpEnums.EventState.On;
                }
            }
            // Each known state sets both flags, replacing earlier values. A null or unrecognised
            // number leaves both flags as they were. Example: reading Inactive gives Activated
            // true and Enabled false, and the getter then returns Inactive again.
            set
            {
                if (value == (int)Mv3PlusHttpEnums.EventState.Off)
                {
                    this.EventActivated = false;
                    this.EventEnabled = false;
                }
                else if (value == (int)Mv3PlusHttpEnums.EventState.Inactive)
                {
                    this.EventActivated = true;
                    this.EventEnabled = false;
                }
                else if (value == (int)Mv3PlusHttpEnums.EventState.On)
                {
                    this.EventActivated = true;
                    this.EventEnabled = true;
                }
            }
        }

        // Xml facilitator for StartupDisabled
        [XmlElement(ElementName = "INACTIVE")]
        public int StartupDisabledAsInteger
        {
            // Null and false both encode as 0, so INACTIVE is written even when the flag was never
            // set.
            get // on get
            {
                if (StartupDisabled.HasValue && StartupDisabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on Set
            {
                // XmlConvert.ToBoolean accepts the text "1" or "0", so 1 gives true and 0 gives
                // false. Any other number, such as 2, throws a FormatException and aborts the
                // read.
                this.StartupDisabled = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

    // "Strongly typed" Trigger Options for Event Identification & Data-Exchange via Xml
    // This together with the Enums enables the Ultraview API upper-layer to deal exclusively with meaningful C# objects!
    public class AlarmTrigger
    {
        // This will correspond to "[0] " in the response
        [XmlElement(ElementName = "INPUT")]
        public int? TriggerInput;

        // This will correspond to "[1] " in the response
        [XmlElement(ElementName = "SPEED")]
        public int? SpeedValue;

        // This will correspond to "[2] " in the response
        [XmlElement(ElementName = "GVAL")]
        public int? AccelerationValue;

        /// <summary>
        /// The three axis flags are filled only through the ACC_X, ACC_Y and ACC_Z integer
        /// properties below.
        /// </summary>
        [XmlIgnore]
        public bool? AccelerationXEnabled;
        [XmlIgnore]
        public bool? AccelerationYEnabled;
        [XmlIgnore]
        public bool? AccelerationZEnabled;

        // This will correspond to "[3]" in the response
        // Synthesized from the Device's properties below.
        [XmlElement(ElementName = "TYPE")]
        public int? TriggerType
        {
            // The flags are checked in a fixed order (input, speed, impact, acceleration), and the
            // first true one wins. With all four false or null the result is None. Example:
            // InputEnabled false with SpeedEnabled and ImpactEnabled both true gives SpeedTrigger.
            get
            {
                if (InputEnabled.HasValue && InputEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.EventTriggerType.InputTrigger;
                }
                else if (SpeedEnabled.HasValue && SpeedEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.EventTriggerType.SpeedTrigger;
                }
                else if (ImpactEnabled.HasValue && ImpactEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.EventTriggerType.ImpactTrigger;
                }
                else if (AccelrationEnabled.HasValue && AccelrationEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.EventTriggerType.AccelerationTrigger;
                }
                else
                {
                    return (int)Mv3PlusHttpEnums.EventTriggerType.None;
                }
            }
            // Assigning only raises the matching flag to true and never lowers the others; None or
            // any unknown number changes nothing. So on an object that already has InputEnabled
            // true, assigning SpeedTrigger still leaves the getter returning InputTrigger.
            // Switching type therefore needs the other flags cleared first.
            set
            {
                if (value == (int)Mv3PlusHttpEnums.EventTriggerType.InputTrigger)
                {
                    this.InputEnabled = true;
                }
                else if (value == (int)Mv3PlusHttpEnums.EventTriggerType.SpeedTrigger)
                {
                    this.SpeedEnabled = true;
                }
                else if (value == (int)Mv3PlusHttpEnums.EventTriggerType.ImpactTrigger)
                {
                    this.ImpactEnabled = true;
                }
                else if (value == (int)Mv3PlusHttpEnums.EventTriggerType.AccelerationTrigger)
                {
                    this.AccelrationEnabled = true;
                }
            }
        }

        // Seperate Non-XmlElement Properties to be mapped onto device's Trigger Type Enabled flag
        [XmlIgnore]
        public bool? InputEnabled = false;

        /// <summary>
        /// Like InputEnabled, these start at false rather than null, so a new AlarmTrigger reports
        /// TriggerType None until one flag is set.
        /// </summary>
        [XmlIgnore]
        public bool? SpeedEnabled = false;

        [XmlIgnore]
        public bool? ImpactEnabled = false;

        [XmlIgnore]
        public bool? AccelrationEnabled = false;

        /// <summary>
        /// Uses the same 0/1 rule as INACTIVE: unset or false writes 0, true writes 1, and reading
        /// a number other than 0 or 1 throws.
        /// </summary>
        [XmlElement(ElementName = "ACC_X")]
        public int AccelerationXAsInteger
        {
            get // on get
            {
                if (AccelerationXEnabled.HasValue && AccelerationXEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.AccelerationXEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        /// <summary>
        /// Handled exactly like ACC_X and independently of it. TriggerType never looks at the axis
        /// flags.
        /// </summary>
        [XmlElement(ElementName = "ACC_Y")]
        public int AccelerationYAsInteger
        {
            get // on get
            {
                if (AccelerationYEnabled.HasValue && AccelerationYEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.AccelerationYEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "ACC_Z")]
        public int AccelerationZAsInteger
        {
            get // on get
            {
                if (AccelerationZEnabled.HasValue && AccelerationZEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.AccelerationZEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

    // "Strongly typed" properties for Event-Actions
    // This together with the Enums enables the Ultraview API upper-layer to deal exclusively with meaningful C# objects!
    // They correspond to an Event's "OnTime" Operations
    public class AlarmActions
    {
        // ---------------------
        // DVR Protection - evidence preservation
        [XmlIgnore]
        public bool? ProtectVideoEnabled;

        /// <summary>
        /// The getter writes ToggleState members, but the setter still parses the incoming number
        /// with XmlConvert.ToBoolean. It therefore accepts only 0 or 1, and a null value becomes
        /// empty text, which also throws.
        /// </summary>
        [XmlElement(ElementName = "PT_ENABLE")]
        public int? ProtectVideoEnableAsInteger
        {
            get // on get
            {
                if (ProtectVideoEnabled.HasValue && ProtectVideoEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Enabled;
                }
                else
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Disabled;
                }
            }
            set // on set
            {
                this.ProtectVideoEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        /// <summary>
        /// PT_PRE and PT_POST are kept as the raw device numbers, with no conversion in either
        /// direction.
        /// </summary>
        [XmlElement(ElementName = "PT_PRE")]
        public int? PreAlarmDuration;

        [XmlElement(ElementName = "PT_POST")]
        public int? PostAlarmDuration;

        [XmlIgnore]
        public bool? ActivateEventRecordEnabled;

        /// <summary>
        /// Same 0/1 rule as INACTIVE; an unset flag is written as 0.
        /// </summary>
        [XmlElement(ElementName = "PT_EV_REC")]
        public int EventRecordEnabledAsInteger
        {
            get // on get
            {
                if (ActivateEventRecordEnabled.HasValue && ActivateEventRecordEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.ActivateEventRecordEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlIgnore]
        public bool? AudioEnabled;

        [XmlElement(ElementName = "PT_FORCE_AUD_ON")]
        public int AudioEnabledAsInteger
        {
            get // on get
            {
                if (AudioEnabled.HasValue && AudioEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.AudioEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        // workaround:
        // send a list of theCamerachannels-protection state here.
        // in order to utilize the user-specified dynamic # of channels..
        // ..instead of mapping a single property into a version specific(!) protect array field.
        [XmlIgnore]
        public List<bool> ProtectedCamerasEnabled = new List<bool>();
        /// <summary>
        /// Packs ProtectedCamerasEnabled into a bit mask, with list index n becoming bit n. The
        /// list may hold any number of channels.
        /// </summary>
        [XmlElement(ElementName = "PT_CHMAP")]
        public int? ProtectCameraMask
        {
            get
            {
                // Example: a list of true, false, true gives 1 + 0 + 4 = 5. An empty list gives 0,
                // and the getter never returns null.
                int i = 0;
                for (int channel = 0; channel < ProtectedCamerasEnabled.Count; channel++)
                {
                    // Convert.ToInt32 turns true into 1 and false into 0 before the shift, so only
                    // enabled channels add their bit.
                    i += Convert.ToInt32(ProtectedCamerasEnabled[channel]) << channel;
                }
                return i;
            }
            // Unpacks the low eight bits into eight booleans, bit 0 first, and appends them
            // without clearing the list. Example: 5 appends true, false, true and then five
            // falses. Higher bits are dropped, and a null value appends eight falses because the
            // lifted & yields null. A second assignment appends eight more entries, which the
            // getter then weights as bits 8 to 15.
            set
            {
                ProtectedCamerasEnabled.Add(((value & (1 << 0)) == (1 << 0)));
                ProtectedCamerasEnabled.Add(((value & (1 << 1)) == (1 << 1)));
                ProtectedCamerasEnabled.Add(((value & (1 << 2)) == (1 << 2)));
                ProtectedCamerasEnabled.Add(((value & (1 << 3)) == (1 << 3)));
                ProtectedCamerasEnabled.Add(((value & (1 << 4)) == (1 << 4)));
                ProtectedCamerasEnabled.Add(((value & (1 << 5)) == (1 << 5)));
                ProtectedCamerasEnabled.Add(((value & (1 << 6)) == (1 << 6)));
                ProtectedCamerasEnabled.Add(((value & (1 << 7)) == (1 << 7)));
            }
        }

        // ---------------------
        // Camera Call-up / Mux-Display (aka "Dordalia Multiplex Operations.)

        [XmlIgnore]
        public bool? CameraCallupEnabled;

        /// <summary>
        /// Same 0/1 rule as INACTIVE.
        /// </summary>
        [XmlElement(ElementName = "MUX_ENABLE")]
        public int CameraCallupEnableAsInteger
        {
            get // on get
            {
                if (CameraCallupEnabled.HasValue && CameraCallupEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.CameraCallupEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        /// <summary>
        /// CameraCallupMode, ActivateOutputMode and ActivateBuzzerMode all share the
        /// OutputActionsMode enum.
        /// </summary>
        [XmlElement(ElementName = "MUX_MODE")]
        public Mv3PlusHttpEnums.OutputActionsMode? CameraCallupMode;

        [XmlElement(ElementName = "MUX_TIME")]
        public int? CameraCallupDuration;

        [XmlIgnore]
        public bool? MuxDisplayEnabled;

        /// <summary>
        /// The getter maps the flag to one of two AlarmDisplayType members: cycle-multiplex when
        /// true, full screen otherwise. The setter instead reads the incoming number as a boolean,
        /// so only 0 and 1 are accepted, and 1 means true.
        /// </summary>
        [XmlElement(ElementName = "MUX_TYPE")]
        public int? MuxDisplayTypeAsInteger
        {
            get // on get
            {
                if (MuxDisplayEnabled.HasValue && MuxDisplayEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.AlarmDisplayType.DisplayCycleMultiplex;
                }
                else
                {
                    return (int)Mv3PlusHttpEnums.AlarmDisplayType.DisplayFullScreen;
                }
            }
            set // on set
            {
                this.MuxDisplayEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "MUX_INDEX")]
        public Mv3PlusHttpEnums.CycleMultiplexDisplay? CycleMuxDisplayIndex;

        /// <summary>
        /// The five MUX_CHMAP values are stored as raw integers. Unlike PT_CHMAP, nothing here
        /// unpacks them into per-channel flags.
        /// </summary>
        [XmlElement(ElementName = "MUX_CHMAP1")] 
        public int? OneupMode;

        [XmlElement(ElementName = "MUX_CHMAP2")]
        public int? FourupMode;

        [XmlElement(ElementName = "MUX_CHMAP3")]
        public int? SixupMode;

        [XmlElement(ElementName = "MUX_CHMAP4")]
        public int? EightupMode;

        [XmlElement(ElementName = "MUX_CHMAP5")]
        public int? NineupMode;

        // ---------------------
        // Output Trigger
        [XmlIgnore]
        public bool? ActivateOutputEnabled;

        /// <summary>
        /// Same 0/1 rule as INACTIVE.
        /// </summary>
        [XmlElement(ElementName = "ALMOUT")]
        public int ActivateOutputEnableAsInteger
        {
            get // on get
            {
                if (ActivateOutputEnabled.HasValue && ActivateOutputEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.ActivateOutputEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlIgnore]
        public bool? ActivateAlarmOut1;
        [XmlIgnore]
        public bool? ActivateAlarmOut2;
        /// <summary>
        /// A selection is returned only when both flags have values. Both true gives AlarmOut12,
        /// and one true gives that output alone. Both false, or either one null, falls through to
        /// 0.
        /// </summary>
        [XmlElement(ElementName = "ALMOUT_TYPE")]
        public int? ActivateOutputSelected
        {
            get
            {
                if (ActivateAlarmOut1.HasValue && ActivateAlarmOut2.HasValue)
                {
                    if (ActivateAlarmOut1.Value == true && ActivateAlarmOut2.Value == true)
                    {
                        return (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut12;
                    }
                    else if (ActivateAlarmOut1.Value == true)
                    {
                        return (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut1;
                    }
                    else if (ActivateAlarmOut2.Value == true)
                    {
                        return (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut2;
                    }
                }

                // default
                return (int)0;
            }
            // Each flag becomes true when every bit of its AlarmOut constant is present in the
            // value, so one combined number can set both. A null value sets both flags to false,
            // because the lifted & yields null, which never equals the constant.
            set // on set
            {
                // bit union the value!
                this.ActivateAlarmOut1 = (value & (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut1) == (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut1;
                this.ActivateAlarmOut2 = (value & (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut2) == (int)Mv3PlusHttpEnums.ActivateOutputSelection.AlarmOut2;
            }
        }

        [XmlElement(ElementName = "ALMOUT_MODE")]
        public Mv3PlusHttpEnums.OutputActionsMode? ActivateOutputMode;

        [XmlElement(ElementName = "ALMOUT_TIME")]
        public int? ActivateOutputDuration;

        // ---------------------
        // Buzzer
        [XmlIgnore]
        public bool? ActivateBuzzerEnabled;

        /// <summary>
        /// Same 0/1 rule as INACTIVE.
        /// </summary>
        [XmlElement(ElementName = "BUZ_ENABLE")]
        public int ActivateBuzzerEnabledAsInteger
        {
            get // on get
            {
                if (ActivateBuzzerEnabled.HasValue && ActivateBuzzerEnabled.Value == true)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            set // on set
            {
                this.ActivateBuzzerEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "BUZ_MODE")]
        public Mv3PlusHttpEnums.OutputActionsMode? ActivateBuzzerMode;

        [XmlElement(ElementName = "BUZ_TIME")]
        public int? ActivateBuzzerDuration;

        // ---------------------
        // SMTP - email alert
        [XmlElement(ElementName = "EMAIL")]
        public int? Email;

        // ---------------------
        // Shutdown DVR
        [XmlIgnore]
        public bool? ShutdownDvrEnabled;

        /// <summary>
        /// Same scheme as PT_ENABLE: ToggleState members go out, and only 0 or 1 is accepted coming
        /// in.
        /// </summary>
        [XmlElement(ElementName = "SHUTDOWN")]
        public int? ShutdownDvrEnabledAsInteger
        {
            get // on get
            {
                if (ShutdownDvrEnabled.HasValue && ShutdownDvrEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Enabled;
                }
                else
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Disabled;
                }
            }
            set // on set
            {
                this.ShutdownDvrEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

    #endregion

    // #################################
    #region Date Time Data Deserialization

    [XmlRoot(ElementName = "DATE_TIME", IsNullable = false)]
    public class DateTimeDeserializedFromXml
    {
        [XmlElement(ElementName = "TIME")]
        public DateTimeSettings DateTimeSettings;

        [XmlElement(ElementName = "DLS_SETTING")]
        public DaylightSavingSettings DaylightSavingSettings;

        /// <summary>
        /// Creating both children here means a reply missing TIME or DLS_SETTING still leaves
        /// non-null parts. When those elements are present, the serializer assigns the instances it
        /// reads.
        /// </summary>
        public DateTimeDeserializedFromXml()
        {
            this.DateTimeSettings = new DateTimeSettings();
            this.DaylightSavingSettings = new DaylightSavingSettings();
        }
    }

    // "Strongly typed" data-properties for DVR Time & Date
    // This together with the Enums enables the Ultraview API upper-layer to deal exclusively with meaningful C# objects!
    public class DateTimeSettings
    {
        /// <summary>
        /// The device clock, stored as whole seconds counted from the reference moment in the
        /// helpers below. CurrentTime converts it both ways.
        /// </summary>
        [XmlElement(ElementName = "cur_time")]
        public int? CurrentTimeAsInteger;
        [XmlIgnore]
        public DateTime CurrentTime
        {
            // A missing value gives default(DateTime), the earliest DateTime, not the reference
            // moment. Otherwise the seconds are added to that reference. Example: 86400 gives
            // exactly one day after it, with Kind Local.
            get // on get
            {
                if (CurrentTimeAsInteger.HasValue == false)
                {
                    return new DateTime();
                }
                else
                {
                    return ConvertSecondsSince1970ToDateTime(CurrentTimeAsInteger.Value);
                }
            }
            // Stores whole seconds only; any fraction of a second in the assigned value is lost.
            set // on set
            {
                this.CurrentTimeAsInteger = ConvertDateTimeToSecondsFrom1970(value);
            }
        }

        [XmlElement(ElementName = "DATEFORMAT")]
        public Mv3PlusHttpEnums.SystemDateFormat? DateFormat;

        [XmlElement(ElementName = "TIMEFORMAT")]
        public Mv3PlusHttpEnums.SystemTimeFormat? TimeFormat;

        /// <summary>
        /// Zone, sync mode and update interval are kept as device enum members; no offset from the
        /// zone is applied to CurrentTime.
        /// </summary>
        [XmlElement(ElementName = "TIMEZONE")]
        public Mv3PlusHttpEnums.SystemTimeZone? TimeZone;

        [XmlElement(ElementName = "NTPENABLE")]
        public Mv3PlusHttpEnums.SystemTimeSync? TimeSync;

        /// <summary>
        /// Kept as the raw server text from the device.
        /// </summary>
        [XmlElement(ElementName = "NTPSERVER")]
        public string NtpServer;

        [XmlElement(ElementName = "SYNCINTERVAL")]
        public Mv3PlusHttpEnums.NtpUpdateInterval? NtpUpdateInterval;

        // TIME & DATE Helper methods

        // on Get
        // time is in seconds from Jan 1, 1970 00:00:00 
        private DateTime ConvertSecondsSince1970ToDateTime(long seconds)
        {
            // reference date-time
            DateTime Jan1St1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);

            // the time we're interested in... 
            return Jan1St1970.AddSeconds(seconds);
        }

        // on Set
        // time is in seconds from Jan 1, 1970 00:00:00 
        protected int ConvertDateTimeToSecondsFrom1970(DateTime time)
        {
            // reference Date-Time
            DateTime Jan1st1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);

            // A tick is 100 ns, so dividing the tick difference by 10,000,000 gives whole seconds,
            // truncated toward zero. Example: 90.9 s after the reference gives 90, and 0.9 s
            // before it gives 0. Kind is not compared, so a UTC time is counted as if it were
            // local. The cast to int only fits about 68 years either side of the reference.
            return (int)((time.Ticks - Jan1st1970.Ticks) / 10000000);
        }
    }

    // "Strongly typed" properties for Daylight Saving Time portion of DVR Time & Date
    // This together with the Enums enables the Ultraview API upper-layer to deal exclusively with meaningful C# objects!
    public class DaylightSavingSettings
    {
        [XmlIgnore]
        public bool? DaylightSavingEnabled;

        /// <summary>
        /// Same scheme as PT_ENABLE: ToggleState members go out, and only 0 or 1 is accepted coming
        /// in.
        /// </summary>
        [XmlElement(ElementName = "ENABLED")]
        public int? DaylightSavingEnabledAsInteger
        {
            get // on get
            {
                if (DaylightSavingEnabled.HasValue && DaylightSavingEnabled.Value == true)
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Enabled;
                }
                else
                {
                    return (int)Mv3PlusHttpEnums.ToggleState.Disabled;
                }
            }
            set // on set
            {
                this.DaylightSavingEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "STARTMONTH")]
        public Mv3PlusHttpEnums.SystemMonth? StartMonth;

        [XmlElement(ElementName = "STARTWEEK")]
        public Mv3PlusHttpEnums.WeekNumber? StartWeekNumber;

        [XmlElement(ElementName = "STARTWEEKDAY")]
        public Mv3PlusHttpEnums.WeekDay? StartWeekday;

        /// <summary>
        /// Hours and minutes are plain ints with no range check. They start at 0, so an unset start
        /// time writes as "0:0".
        /// </summary>
        [XmlIgnore]
        public int StartTimeHrs;
        [XmlIgnore]
        public int StartTimeMins;

        [XmlElement(ElementName = "STARTTIME")]
        public string StartTimeAsString
        {
            // No zero padding is applied: 2 hours 5 minutes formats as "2:5", not "02:05".
            get // on Get
            {
                return string.Format("{0}:{1}", StartTimeHrs, StartTimeMins);
            }
            // Only text with exactly one colon is parsed, so "2:30:00" or "230" leaves both fields
            // unchanged. A part that is not a whole number, such as "2:3x" or the empty part in
            // "2:", throws a FormatException from Convert.ToInt32. "02:05" reads as 2 and 5.
            set // on Set
            {
                string[] timeComponents = value.Split(new[] { ':' });

                if (timeComponents.Length == 2)
                {
                    StartTimeHrs = Convert.ToInt32(timeComponents[0]);
                    StartTimeMins = Convert.ToInt32(timeComponents[1]);
                }
            }
        }

        /// <summary>
        /// SET_TIME uses the same unpadded h:m format and one-colon parsing as STARTTIME, with its
        /// own pair of fields.
        /// </summary>
        [XmlIgnore]
        public int SetTimeHrs;
        [XmlIgnore]
        public int SetTimeMins;

        [XmlElement(ElementName = "SET_TIME")]
        public string SetTimeAsString
        {
            get // on Get
            {
                return string.Format("{0}:{1}", SetTimeHrs, SetTimeMins);
            }
            set // on Set
            {
                string[] timeComponents = value.Split(new[] { ':' });

                if (timeComponents.Length == 2)
                {
                    SetTimeHrs = Convert.ToInt32(timeComponents[0]);
                    SetTimeMins = Convert.ToInt32(timeComponents[1]);
                }
            }
        }

        /// <summary>
        /// The end of the period mirrors the start fields: month, week number, weekday, then
        /// ENDTIME.
        /// </summary>
        [XmlElement(ElementName = "ENDMONTH")]
        public Mv3PlusHttpEnums.SystemMonth? EndMonth;

        [XmlElement(ElementName = "ENDWEEK")]
        public Mv3PlusHttpEnums.WeekNumber? EndWeekNumber;

        [XmlElement(ElementName = "ENDWEEKDAY")]
        public Mv3PlusHttpEnums.WeekDay? EndWeekday;

        [XmlIgnore]
        public int EndTimeHrs;
        [XmlIgnore]
        public int EndTimeMins;

        /// <summary>
        /// Same format and parsing rules as STARTTIME; a malformed ENDTIME leaves EndTimeHrs and
        /// EndTimeMins at their previous values.
        /// </summary>
        [XmlElement(ElementName = "ENDTIME")]
        public string EndTimeAsString
        {
            get // on Get
            {
                return string.Format("{0}:{1}", EndTimeHrs, EndTimeMins);
            }
            set // on Set
            {
                string[] timeComponents = value.Split(new[] { ':' });

                if (timeComponents.Length == 2)
                {
                    EndTimeHrs = Convert.ToInt32(timeComponents[0]);
                    EndTimeMins = Convert.ToInt32(timeComponents[1]);
                }
            }
        }
    }

    #endregion
}
