using System;
using System.Linq;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Xml-deserialized class to retrieve information about the recording device from the cgi-bin/gurd/setup.do request (xml)
    /// </summary>
    [XmlRoot(ElementName = "DVR_Info", IsNullable = false)]
    public class DvrInfoDeserializedFromXml
    {
        /// <summary>
        /// Adds the seconds to 1970-01-01 00:00:00 and labels the result Pridevio. The Local kind of the
        /// start value does not change its ticks. For example, 86400 gives 1970-01-02 00:00:00.
        /// </summary>
        private DateTime ConvertSecondsSince1970ToDateTime(int secondsSince1970)
        {
            var unixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            // TicksPerSecond is a long, so the product is computed in 64 bits and cannot overflow
            // for any int input.
            long unixTimeStampInTicks = (long)(secondsSince1970 * TimeSpan.TicksPerSecond);
            return new DateTime(unixTimeStampInTicks + unixStart.Ticks, DateTimeKind.Utc);
        }

        /// <summary>
        /// No-arg constructor
        /// </summary>
        public DvrInfoDeserializedFromXml()
        {
        }

        /// <summary>
        /// Each property is nullable, so an element missing from the reply leaves it null instead
        /// of a default value. Enum element text that matches no Tvr20Enums member makes
        /// XmlSerializer throw during deserialization.
        /// </summary>
        private Tvr20Enums.DvrType? _dvrType;
        /// <summary>
        /// XmlElement:
        /// product
        /// </summary>
        [XmlElement(ElementName = "product")]
        public Tvr20Enums.DvrType? DvrType
        {
            get { return _dvrType; }
            set { _dvrType = value; }
        }

        private Tvr20Enums.Model? _model;
        /// <summary>
        /// XmlElement:
        /// model
        /// </summary>
        [XmlElement(ElementName = "model")]
        public Tvr20Enums.Model? Model
        {
            get { return _model; }
            set { _model = value; }
        }

        private Tvr20Enums.Codec? _codec;
        /// <summary>
        /// XmlElement:
        /// codec
        /// </summary>
        [XmlElement(ElementName = "codec")]
        public Tvr20Enums.Codec? Codec
        {
            get { return _codec; }
            set { _codec = value; }
        }

        private Tvr20Enums.TelevisionEncoding? _televisionEncoding;
        /// <summary>
        /// XmlElement:
        /// tv_system
        /// </summary>
        [XmlElement(ElementName = "tv_system")]
        public Tvr20Enums.TelevisionEncoding? TelevisionEncoding
        {
            get { return _televisionEncoding; }
            set { _televisionEncoding = value; }
        }

        /// <summary>
        /// cur_time is parsed as an int, so a value beyond Int32.MaxValue makes deserialization
        /// fail.
        /// </summary>
        private int? _currentTimeAsInteger;
        /// <summary>
        /// XmlElement:
        /// cur_time as an integer - seconds since 1970
        /// </summary>
        [XmlElement(ElementName = "cur_time")]
        public int? CurrentTimeAsInteger
        {
            get { return _currentTimeAsInteger; }
            set { _currentTimeAsInteger = value; }
        }

        /// <summary>
        /// Seconds since 1970 transferred to Pridevio DateTime
        /// 
        /// XML ELEMENT: cur_time
        /// </summary>
        [XmlIgnore] 
        public DateTime CurrentTime
        {
            get
            {
                // A missing cur_time yields DateTime.MinValue rather than an exception.
                return CurrentTimeAsInteger == null
                    ? DateTime.MinValue
                    : ConvertSecondsSince1970ToDateTime(CurrentTimeAsInteger.Value);
            }
        }

        private Tvr20Enums.TimeFormat? _timeFormat;
        /// <summary>
        /// XmlElement:
        /// time_fmt
        /// </summary>
        [XmlElement(ElementName = "time_fmt")]
        public Tvr20Enums.TimeFormat? TimeFormat
        {
            get { return _timeFormat; }
            set { _timeFormat = value; }
        }

        private Tvr20Enums.DateFormat? _dateFormat;
        /// <summary>
        /// XmlElement:
        /// date_fmt
        /// </summary>
        [XmlElement(ElementName = "date_fmt")]
        public Tvr20Enums.DateFormat? DateFormat
        {
            get { return _dateFormat; }
            set { _dateFormat = value; }
        }

        private int? _framerateMaximumInCif;
        /// <summary>
        /// XmlElement:
        /// fps_max
        /// </summary>
        [XmlElement(ElementName = "fps_max")]
        public int? FramerateMaximumInCif
        {
            get { return _framerateMaximumInCif; }
            set { _framerateMaximumInCif = value; }
        }

        private int? _frameRateMaximumInQcif;
        /// <summary>
        /// XmlElement:
        /// fps_sec_max
        /// </summary>
        [XmlElement(ElementName = "fps_sec_max")]
        public int? FrameRateMaximumInQcif
        {
            get { return _frameRateMaximumInQcif; }
            set { _frameRateMaximumInQcif = value; }
        }

        private int? _numberOfVideoChannels;
        /// <summary>
        /// XmlElement:
        /// ch_num
        /// </summary>
        [XmlElement(ElementName = "ch_num")]
        public int? NumberOfVideoChannels
        {
            get { return _numberOfVideoChannels; }
            set { _numberOfVideoChannels = value; }
        }

        private int? _numberOfAudioChannels;
        /// <summary>
        /// XmlElement:
        /// audio_num
        /// </summary>
        [XmlElement(ElementName = "audio_num")]
        public int? NumberOfAudioChannels
        {
            get { return _numberOfAudioChannels; }
            set { _numberOfAudioChannels = value; }
        }

        /// <summary>
        /// XML element names match case-sensitively, so "LANGUAGE" and "ALARM_OUT" must keep their
        /// upper case.
        /// </summary>
        private Tvr20Enums.Language? _language;
        /// <summary>
        /// XmlElement:
        /// LANGUAGE
        /// </summary>
        [XmlElement(ElementName = "LANGUAGE")]
        public Tvr20Enums.Language? Language
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// XmlElement:
        /// ALARM_OUT - We are using this for audio outputs, not for alarm outputs like the xml would suggest.
        /// </summary>
        [XmlElement(ElementName = "ALARM_OUT")]
        public int? NumberOfAudioOutputChannels { get; set; }
    }
}
