/*
 * Classes that XmlSerializer maps to the recorder's XML settings documents: general, disk, data
 * management, delete query and alarm inputs. Flags kept as nullable bools are exchanged as 0 or 1
 * through wrapper properties. The XML element maps to the integer property. Its setter parses the
 * number with XmlConvert.ToBoolean, and its getter returns 1 only for a true flag, so a null flag
 * is written as 0. Ignored properties turn seconds since 1970 into DateTime and the disk
 * temperature text into a whole number. The numbered channel and input members are filled one
 * element at a time, while the list fields beside them start empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;


namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    using static EvsaNia.Vendors.DordaLia.Mv3Plus.Mv3PlusHttpEnums;
    // General classes
    [XmlRootAttribute(ElementName="GENERAL_SETTING", IsNullable=false)]
    public class GeneralDeserializedFromXml
    {
        /// <summary>
        /// The real buzzer state, read and written only through BuzzerSettingAsInteger. Null means
        /// the element was never read.
        /// </summary>
        [XmlIgnore]
        public bool? BuzzerSettingEnabled = null;

        [XmlElement(ElementName = "PWR_DELAY_ON")]
        public int? PowerDelayOn;
        [XmlElement(ElementName = "PWR_DELAY_OFF")]
        public int? PowerDelayOff;
        [XmlElement(ElementName = "LANGUAGE")]
        public Language? Language;
        [XmlElement(ElementName = "VIDEO_SRC")]
        public VideoMode? VideoStandardType;
        [XmlElement(ElementName = "DVRID")]
        public String DvrId;
        [XmlElement(ElementName = "DVR_MODEL")]
        public String DvrModel;
        [XmlElement(ElementName = "VEHICLE")] 
        public String VehicleId;
        [XmlElement(ElementName = "ASSIGN")] 
        public String DepotName;

        /// <summary>
        /// On read, "1" becomes true and "0" becomes false, and any other number makes
        /// XmlConvert.ToBoolean throw FormatException. On write, false and null both give 0.
        /// </summary>
        [XmlElement(ElementName = "BUZZER")] 
        public int? BuzzerSettingAsInteger
        {
            get 
            {
                if (BuzzerSettingEnabled.HasValue && BuzzerSettingEnabled.Value == true)
                {
                    return 1;
                }
                return 0;
            }
            set 
            {
                BuzzerSettingEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

    // Disk classes
    [XmlRootAttribute(ElementName = "Disk_Info", IsNullable = false)]
    public class DiskDeserializedFromXml
    {
        /// <summary>
        /// Raw seconds since 1970, exposed as DateTime by TotalRecordingStartTime and
        /// TotalRecordingEndTime below.
        /// </summary>
        [XmlElement(ElementName = "Total_Rec_Start")]
        public int? TotalRecordingStartTimeAsInteger;
        [XmlElement(ElementName = "Total_Rec_End")]
        public int? TotalRecordingEndTimeAsInteger;
        [XmlIgnore]
        public DateTime TotalRecordingStartTime
        {
            get
            {
                // A missing element yields DateTime.MinValue, which differs from the 1 January
                // 1970 that a value of 0 would give.
                if (!TotalRecordingStartTimeAsInteger.HasValue)
                {
                    return DateTime.MinValue;
                }

                // The int value widens to the long parameter, and a negative count lands before
                // 1970.
                return ConvertSecondsSince1970ToDateTime(TotalRecordingStartTimeAsInteger.Value);
            }
        }

        [XmlIgnore]
        public DateTime TotalRecordingEndTime
        {
            get
            {
                if (!TotalRecordingEndTimeAsInteger.HasValue)
                {
                    return DateTime.MinValue;
                }

                return ConvertSecondsSince1970ToDateTime(TotalRecordingEndTimeAsInteger.Value);
            }
        }

        /// <summary>
        /// The epoch is built as local time, so the seconds are taken as local wall-clock time, not
        /// PRIDEVIO. For example, 86400 gives 2 January 1970 00:00 local.
        /// </summary>
        private DateTime ConvertSecondsSince1970ToDateTime(long seconds)
        {
            DateTime epoch = new DateTime(1970,1,1, 0, 0, 0, DateTimeKind.Local);
            return epoch.AddSeconds(seconds);
        }

        /// <summary>
        /// Only the Disk01 element is mapped. The field starts as an empty DiskInformation, so it
        /// stays non-null when the element is absent and all its members are then null.
        /// </summary>
        [XmlElement(ElementName="Disk01")]
        public DiskInformation Disk1 = new DiskInformation();
    }

    public class DiskInformation
    {
        [XmlElement(ElementName = "Status")]
        public DiskStatus? Status;
        [XmlElement(ElementName = "Temperature")]
        public String TemperatureAsString;
        /// <summary>
        /// Sizes are kept as the text the device sends, not parsed.
        /// </summary>
        [XmlElement(ElementName = "Total_Size")]
        public String TotalDiskSizeInGB;
        [XmlElement(ElementName = "Usage_Size")]
        public String UsedDiskSizeInGB;
        [XmlElement(ElementName = "Record_Start_Time")]
        public String RecordStartTime;
        [XmlElement(ElementName = "Record_End_Time")]
        public String RecordEndTime;
        [XmlElement(ElementName = "Internal")]
        public int? Internal;

        /// <summary>
        /// Takes the text before the first '/', blanks every 'C' and trims it, then parses the
        /// rest. For example, "45C/113F" becomes "45 " and then 45. Text without '/' such as "45C"
        /// also gives 45. Null or unparsable text gives 0.
        /// </summary>
        [XmlIgnore]
        public int TemperatureInCelcius
        {
            get
            {
                if (this.TemperatureAsString == null)
                {
                    return 0;
                }

                // This is in format: XXC/XXF
                string[] splits = this.TemperatureAsString.Split(new char[] { '/' }, 2);
                string number = splits[0].Replace('C', ' ').Trim();

                int numberResult;
                // TryParse uses the current culture and rejects decimals, so "45.5" falls through
                // to 0.
                if (Int32.TryParse(number, out numberResult))
                {
                    return numberResult;
                }
                return 0;
            }
        }
    }

    // Data Manage Menu
    [XmlRootAttribute(ElementName = "DATA_MANAGE_SETTING", IsNullable = false)]
    public class DataManagementDeserializedFromXml
    {
        /// <summary>
        /// Backing flag for RecordOverWriteAsInteger, which holds the same 0/1 rule as the buzzer.
        /// </summary>
        [XmlIgnore]
        public bool? RecordOverWriteEnabled = null;
        /// <summary>
        /// Backing flag for the PT_OW_LED element through
        /// SetOverwriteBeforeExpirationAsFaultAsInteger.
        /// </summary>
        [XmlIgnore]
        public bool? SetOverwriteBeforeExpirationAsFaultEnabled;

        [XmlElement(ElementName = "REC_DAY")]
        public int? SurveillanceVideoRetentionDays;
        [XmlElement(ElementName = "PROTECT_DAY")]
        public int? ProtectedVideoRetentionDays;
        
        /// <summary>
        /// Declared as int rather than int?, but it behaves like its neighbours. The getter returns
        /// 1 only for a true flag, and the setter parses the number with XmlConvert.ToBoolean.
        /// </summary>
        [XmlElement(ElementName = "OVERWRITE")]
        public int RecordOverWriteAsInteger
        {
            get 
            {
                if (RecordOverWriteEnabled.HasValue && RecordOverWriteEnabled.Value == true)
                {
                    return 1;
                }
                return 0;
            }
            set 
            {
                RecordOverWriteEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        /// <summary>
        /// Same 0/1 mapping. The getter never returns null, so the element is always written.
        /// </summary>
        [XmlElement(ElementName = "PT_OW_LED")]
        public int? SetOverwriteBeforeExpirationAsFaultAsInteger
        {
            get
            {
                if (SetOverwriteBeforeExpirationAsFaultEnabled.HasValue && SetOverwriteBeforeExpirationAsFaultEnabled.Value == true)
                {
                    return 1;
                }
                return 0;
            }
            set
            {
                SetOverwriteBeforeExpirationAsFaultEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "BANDWIDTH")]
        public BandwidthLimit? BandwidthLimit;
    }

    [XmlRootAttribute(ElementName = "DELETE_QUERY", IsNullable = false)]
    public class DeleteOutputDeserialzedFromXml
    {
        /// <summary>
        /// These fields carry no attribute, so the serializer maps them to elements named after the
        /// fields themselves.
        /// </summary>
        public long MinimumStartTime;

        public long MaximumEndTime;

        /// <summary>
        /// CH01 to CH08 each start as an empty ChannelErase, so an absent channel element leaves an
        /// instance whose times are null.
        /// </summary>
        [XmlElement(ElementName = "CH01")]
        public ChannelErase Channel01 = new ChannelErase();
        [XmlElement(ElementName = "CH02")]
        public ChannelErase Channel02 = new ChannelErase();
        [XmlElement(ElementName = "CH03")]
        public ChannelErase Channel03 = new ChannelErase();
        [XmlElement(ElementName = "CH04")]
        public ChannelErase Channel04 = new ChannelErase();
        [XmlElement(ElementName = "CH05")]
        public ChannelErase Channel05 = new ChannelErase();
        [XmlElement(ElementName = "CH06")]
        public ChannelErase Channel06 = new ChannelErase();
        [XmlElement(ElementName = "CH07")]
        public ChannelErase Channel07 = new ChannelErase();
        [XmlElement(ElementName = "CH08")]
        public ChannelErase Channel08 = new ChannelErase();
        /// <summary>
        /// This field has no XmlIgnore, so the serializer maps it to a Channels element with one
        /// ChannelErase child per entry.
        /// </summary>
        public List<ChannelErase> Channels = new List<ChannelErase>();
    }

    public class ChannelErase
    {
        [XmlElement(ElementName="ACT_START_TIME")]
        public int? StartTime;
        [XmlElement(ElementName = "ACT_END_TIME")]
        public int? EndTime;
    }

    [XmlRootAttribute(ElementName = "ALARMS_INPUT_SETTING", IsNullable = false)]
    public class AlarmInputDeserialzedFromXml
    {
        /// <summary>
        /// INPUT01 to INPUT12 each start as an empty AlarmInput, so a missing input element still
        /// leaves a non-null object.
        /// </summary>
        [XmlElement(ElementName = "INPUT01")]
        public AlarmInput AlarmIn01 = new AlarmInput();
        [XmlElement(ElementName = "INPUT02")]
        public AlarmInput AlarmIn02 = new AlarmInput();
        [XmlElement(ElementName = "INPUT03")]
        public AlarmInput AlarmIn03 = new AlarmInput();
        [XmlElement(ElementName = "INPUT04")]
        public AlarmInput AlarmIn04 = new AlarmInput();
        [XmlElement(ElementName = "INPUT05")]
        public AlarmInput AlarmIn05 = new AlarmInput();
        [XmlElement(ElementName = "INPUT06")]
        public AlarmInput AlarmIn06 = new AlarmInput();
        [XmlElement(ElementName = "INPUT07")]
        public AlarmInput AlarmIn07 = new AlarmInput();
        [XmlElement(ElementName = "INPUT08")]
        public AlarmInput AlarmIn08 = new AlarmInput();
        [XmlElement(ElementName = "INPUT09")]
        public AlarmInput AlarmIn09 = new AlarmInput();
        [XmlElement(ElementName = "INPUT10")]
        public AlarmInput AlarmIn10 = new AlarmInput();
        [XmlElement(ElementName = "INPUT11")]
        public AlarmInput AlarmIn11 = new AlarmInput();
        [XmlElement(ElementName = "INPUT12")]
        public AlarmInput AlarmIn12 = new AlarmInput();

        /// <summary>
        /// Ignored by the serializer, and it starts empty alongside the twelve numbered inputs.
        /// </summary>
        [XmlIgnore]
        public List<AlarmInput> AlarmInputs = new List<AlarmInput>();
    }

    public class AlarmInput
    {
        /// <summary>
        /// DEFAULT_STATE 1 means normally closed and 0 means normally open. The getter returns 1
        /// only when NormalClose is true, so unset flags serialize as 0.
        /// </summary>
        [XmlElement(ElementName="DEFAULT_STATE")]
        public int? State
        {
            get
            {
                if (NormalClose.HasValue && NormalClose.Value == true)
                {
                    return 1;
                }
                return 0;
            }
            set
            {
                // A null value leaves both flags as they were.
                if (value.HasValue)
                {
                    // One parse sets the two flags as opposites. For example, 1 gives NormalOpen
                    // false and NormalClose true.
                    this.NormalOpen = !XmlConvert.ToBoolean(value.ToString());
                    this.NormalClose = XmlConvert.ToBoolean(value.ToString());    
                }
            }
        }

        [XmlElement(ElementName="INPUT_NAME")]
        public String InputName;

        [XmlIgnore]
        public bool? NormalOpen;
        [XmlIgnore]
        public bool? NormalClose;
    }
}
