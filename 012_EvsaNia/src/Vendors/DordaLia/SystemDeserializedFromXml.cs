/*
 * Maps a device's SYSTEM settings XML onto plain objects for XmlSerializer: the root class holds
 * one object per section element, and each section class exposes nullable properties bound to
 * upper-case element names. Flags and serial options that the XML stores as 0/1 integers or list
 * indexes are held in an [XmlIgnore] typed property and reach the XML through a companion int
 * property, whose getter and setter do the conversion. Sections the root constructor creates exist
 * even when their element is missing, while Pridevio and its channels exist only when their
 * elements appear in the input.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Element names must match the device's tags exactly, because XML names are case-sensitive;
    /// XmlSerializer skips an unknown child element rather than failing the read.
    /// </summary>
    [XmlRoot(ElementName = "SYSTEM", IsNullable = false)]
    public class SystemDeserializedFromXml
    {
        [XmlElement(ElementName = "DATETIME_SETTING")]
        public DateAndTime DateAndTime;

        [XmlElement(ElementName = "DLS_SETTING")]
        public DaylightSavingsTime DaylightSavingsTime;

        [XmlElement(ElementName = "IO_SETTING")]
        public IO IO;

        [XmlElement(ElementName = "PRIDEVIO_SETTING")]
        public Pridevio Pridevio;

        [XmlElement(ElementName = "MISC_SETTING")]
        public Miscellaneous Miscellaneous;

        [XmlElement(ElementName = "DISK_SETTING")]
        public DiskSetting DiskSetting;

        /// <summary>
        /// Pre-creating the sections means a missing element leaves an empty object instead of
        /// null. Pridevio is not created here, so it stays null when PRIDEVIO_SETTING is absent.
        /// </summary>
        public SystemDeserializedFromXml()
        {
            DateAndTime = new DateAndTime();
            DaylightSavingsTime = new DaylightSavingsTime();
            IO = new IO();
            Miscellaneous = new Miscellaneous();
            DiskSetting = new DiskSetting();
        }
    }

    #region DateAndTime.

    /// <summary>
    /// Every field is nullable, so a tag absent from the XML leaves null, which callers can tell
    /// apart from a real 0 or a real enum value.
    /// </summary>
    public class DateAndTime
    {
        private Tvr20Enums.DateFormat? _dateFormat;
        private Tvr20Enums.TimeFormat? _timeFormat;
        private int? _timeZone;
        private bool? _ntpEnable;
        private Tvr20Enums.NtpSyncInterval? _ntpSyncInterval;
        private string _ntpServer;

        [XmlElement(ElementName = "DATEFORMAT")]
        public Tvr20Enums.DateFormat? DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        [XmlElement(ElementName = "TIMEFORMAT")]
        public Tvr20Enums.TimeFormat? TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        [XmlElement(ElementName = "TIMEZONE")]
        public int? TimeZone
        {
            get { return _timeZone; }
            set { _timeZone = value; }
        }

        /// <summary>
        /// Kept out of the XML; NTPENABLE is read and written through NtpEnableAsInteger, so this
        /// typed value is the one callers should use.
        /// </summary>
        [XmlIgnore]
        public bool? NtpEnable
        {
            get { return _ntpEnable; }
            set { _ntpEnable = value; }
        }

        /// <summary>
        /// The getter writes 1 only for true, so false and null both go out as 0. The setter passes
        /// the int's text to XmlConvert.ToBoolean, which accepts "1" and "0": NTPENABLE 1 gives
        /// true, 0 gives false, and any other number such as 2 throws FormatException and aborts
        /// deserialization. If the element is absent the setter never runs and NtpEnable stays
        /// null.
        /// </summary>
        [XmlElement(ElementName = "NTPENABLE")]
        public int NtpEnableAsInteger
        {
            get
            {
                if (_ntpEnable != null && _ntpEnable == true)
                    return (1);
                return (0);
            }
            set
            {
                _ntpEnable = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "SYNCINTERVAL")]
        public Tvr20Enums.NtpSyncInterval? NtpSyncInterval
        {
            get { return _ntpSyncInterval; }
            set { _ntpSyncInterval = value; }
        }

        [XmlElement(ElementName = "NTPSERVER")]
        public string NtpServer
        {
            get { return _ntpServer; }
            set { _ntpServer = value; }
        }

        /// <summary>
        /// TicksPerSecond is a long, so the product cannot overflow int. 86400 gives 1970-01-02
        /// 00:00. The origin is marked Local but the ticks are not shifted, so the result is that
        /// wall-clock value tagged as Pridevio.
        /// </summary>
        private DateTime ConvertSecondsSince1970ToDateTime(int secondsSince1970)
        {
            DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            long ticks = (secondsSince1970 * TimeSpan.TicksPerSecond) + origin.Ticks;
            // Because the result has Utc kind, a later ToLocalTime call treats these wall-clock
            // ticks as UTC and shifts them by the machine's offset.
            return new DateTime(ticks, DateTimeKind.Utc);
        }
    }

    #endregion

    #region DaylightSavingsTime.

    /// <summary>
    /// Describes the daylight-saving rule as an enable flag plus a start and an end point. Each
    /// point is a month, a DayOfMonth value read from the POSITION tag, a weekday and an hour
    /// string.
    /// </summary>
    public class DaylightSavingsTime
    {
        private bool? _daylightSavingsEnable;
        private Tvr20Enums.CalendarMonth? _startMonth;
        private Tvr20Enums.DayOfMonth? _startDayOfMonth;
        private Tvr20Enums.DayOfWeek? _startDayOfWeek;
        private string _StartHour;
        private Tvr20Enums.CalendarMonth? _endMonth;
        private Tvr20Enums.DayOfMonth? _endDayOfMonth;
        private Tvr20Enums.DayOfWeek? _endDayOfWeek;
        private string _endHour;

        [XmlIgnore]
        public bool? DaylightSavingsEnable
        {
            get { return _daylightSavingsEnable; }
            set { _daylightSavingsEnable = value; }
        }
        /// <summary>
        /// Uses the same conversion as NtpEnableAsInteger: 1 and 0 map to true and false, other
        /// numbers throw, and a null or false flag is written as 0.
        /// </summary>
        [XmlElement(ElementName = "ENABLEDAYLIGHT")]
        public int DaylightSavingsEnableAsInteger
        {
            get
            {
                if (_daylightSavingsEnable != null && _daylightSavingsEnable == true)
                    return (1);
                return (0);
            }
            set
            {
                _daylightSavingsEnable = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "STARTMONTH")]
        public Tvr20Enums.CalendarMonth? StartMonth
        {
            get { return _startMonth; }
            set { _startMonth = value; }
        }

        [XmlElement(ElementName = "STARTPOSITION")]
        public Tvr20Enums.DayOfMonth? StartDayOfMonth
        {
            get { return _startDayOfMonth; }
            set { _startDayOfMonth = value; }
        }

        [XmlElement(ElementName = "STARTWEEKDAY")]
        public Tvr20Enums.DayOfWeek? StartDayOfWeek
        {
            get { return _startDayOfWeek; }
            set { _startDayOfWeek = value; }
        }

        /// <summary>
        /// Kept as the raw text from the XML; nothing here parses or checks its format, and EndHour
        /// works the same way.
        /// </summary>
        [XmlElement(ElementName = "STARTTIMEFROM")]
        public string StartHour
        {
            get { return _StartHour; }
            set { _StartHour = value; }
        }

        [XmlElement(ElementName = "ENDMONTH")]
        public Tvr20Enums.CalendarMonth? EndMonth
        {
            get { return _endMonth; }
            set { _endMonth = value; }
        }

        [XmlElement(ElementName = "ENDPOSITION")]
        public Tvr20Enums.DayOfMonth? EndDayOfMonth
        {
            get { return _endDayOfMonth; }
            set { _endDayOfMonth = value; }
        }

        [XmlElement(ElementName = "ENDWEEKDAY")]
        public Tvr20Enums.DayOfWeek? EndDayOfWeek
        {
            get { return _endDayOfWeek; }
            set { _endDayOfWeek = value; }
        }

        [XmlElement(ElementName = "ENDTIMEFROM")]
        public string EndHour
        {
            get { return _endHour; }
            set { _endHour = value; }
        }
    }

    #endregion

    #region Rs232.

    /// <summary>
    /// Holds serial-port settings. Data bits and stop bits are exchanged with the XML as two-entry
    /// index values rather than counts, through the *AsIndexValue properties, while the [XmlIgnore]
    /// properties carry the real bit counts.
    /// </summary>
    public class Rs232
    {
        private Tvr20Enums.SerialCommunicationProtocol? _serialCommunicationProtocol;
        private int? _baudRate;
        private int? _dataBit;
        private int? _stopBit;
        private Tvr20Enums.Parity? _parity;
        private Tvr20Enums.FlowControl? _flowControl;

        [XmlElement(ElementName = "PTZ_PTL")]
        public Tvr20Enums.SerialCommunicationProtocol? SerialCommunicationProtocol
        {
            get { return _serialCommunicationProtocol; }
            set { _serialCommunicationProtocol = value; }
        }

        [XmlElement(ElementName = "BAUDRATE")]
        public int? BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }

        [XmlIgnore]
        public int? DataBit
        {
            get { return _dataBit; }
            set { _dataBit = value; }
        }

        /// <summary>
        /// Index 0 means 7 data bits and every other index means 8, so reading DATABIT 1 sets
        /// DataBit to 8. Writing gives 0 only when DataBit is 7, so 8, null or any other count is
        /// written as 1 and reads back as 8.
        /// </summary>
        [XmlElement(ElementName = "DATABIT")]
        public int DataBitAsIndexValue
        {
            get
            {
                if (_dataBit == 7)
                    return (0);
                return (1);
            }
            set
            {
                _dataBit = value == 0 ? 7 : 8;
            }
        }

        [XmlIgnore]
        public int? StopBit
        {
            get { return _stopBit; }
            set { _stopBit = value; }
        }

        /// <summary>
        /// Index 0 means one stop bit and every other index means two. Writing gives 0 only when
        /// StopBit is 1, so null and 2 both give 1, which reads back as 2.
        /// </summary>
        [XmlElement(ElementName = "STOPBIT")]
        public int StopBitAsIndexValue
        {
            get 
            {
                if (_stopBit == 1)
                    return (0);
                return (1);
            }
            set
            {
                _stopBit = value == 0 ? 1 : 2;
            }
        }

        [XmlElement(ElementName = "PARITY")]
        public Tvr20Enums.Parity? Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }

        [XmlElement(ElementName = "FLOWCTRL")]
        public Tvr20Enums.FlowControl? FlowControl
        {
            get { return _flowControl; }
            set { _flowControl = value; }
        }
    }

    #endregion

    #region Bus1.

    /// <summary>
    /// Plain nullable fields are mapped one-to-one to TYPE, PTZ_PTL, PTZID and BAUDRATE with no
    /// conversion, so tags missing from the XML stay null.
    /// </summary>
    public class Bus1
    {
        private Tvr20Enums.BusType? _busType;
        private Tvr20Enums.PtzProtocol? _ptzProtocol;
        private int? _ptzId;
        private int? _baudRate;

        [XmlElement(ElementName = "TYPE")]
        public Tvr20Enums.BusType? BusType
        {
            get { return _busType; }
            set { _busType = value; }
        }

        [XmlElement(ElementName = "PTZ_PTL")]
        public Tvr20Enums.PtzProtocol? PtzProtocol
        {
            get { return _ptzProtocol; }
            set { _ptzProtocol = value; }
        }

        [XmlElement(ElementName = "PTZID")]
        public int? PtzId
        {
            get { return _ptzId; }
            set { _ptzId = value; }
        }

        [XmlElement(ElementName = "BAUDRATE")]
        public int? BaudRate
        {
            get { return _baudRate; }
            set { _baudRate = value; }
        }
    }

    #endregion

    #region Pridevio.

    /// <summary>
    /// Holds eight channel entries, CH01 to CH08, plus a protocol value. No constructor creates the
    /// channels, so each channelN is null unless its CHnn element appears, and callers have to
    /// null-check each one.
    /// </summary>
    public class Pridevio
    {
        private int? _pridevioProtocol;
        [XmlElement(ElementName = "CH01")]
        public Channel channel1;
        [XmlElement(ElementName = "CH02")]
        public Channel channel2;
        [XmlElement(ElementName = "CH03")]
        public Channel channel3;
        [XmlElement(ElementName = "CH04")]
        public Channel channel4;
        [XmlElement(ElementName = "CH05")]
        public Channel channel5;
        [XmlElement(ElementName = "CH06")]
        public Channel channel6;
        [XmlElement(ElementName = "CH07")]
        public Channel channel7;
        [XmlElement(ElementName = "CH08")]
        public Channel channel8;

        /// <summary>
        /// A channel entry holds only the ENUTC value, kept as a raw nullable int rather than
        /// converted to a bool.
        /// </summary>
        public class Channel
        {
            private int? _pridevioEnable;

            [XmlElement(ElementName = "ENUTC")]
            public int? PridevioEnable
            {
                get { return _pridevioEnable; }
                set { _pridevioEnable = value; }
            }
        }

        [XmlElement(ElementName = "PRIDEVIO_PTL")]
        public int? PridevioProtocol
        {
            get { return _pridevioProtocol; }
            set { _pridevioProtocol = value; }
        }
    }

    #endregion
}
