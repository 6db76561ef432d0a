/*
 * XmlSerializer targets for the dev_info and DVR_time documents. Most values are nullable so an
 * absent element stays null. Two computed, non-serialized properties turn the raw current-time
 * seconds into a DateTime and the first disk-size string into a float.
 */
using System;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Globalization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "dev_info", IsNullable = false)]
    public class DeviceInfoDeserializedFromXml
    {
        [XmlElement(ElementName = "vloss")]
        public int? VideolossBitmap;

        [XmlElement(ElementName = "model_name")]
        public string Modelname;

        [XmlElement(ElementName = "service_port")]
        public string ServicePort;

        [XmlElement(ElementName = "ipaddr")]
        public string DeviceIPAddress;

        [XmlElement(ElementName = "wireless_ip")]
        public string WirelessAddress;

        [XmlElement(ElementName = "client_ip")]
        public string ClientIpAddress;

        [XmlElement(ElementName = "channel_count")]
        public int? ChannelCount;

        [XmlElement(ElementName = "mac_addr")]
        public string MacAddress;

        [XmlElement(ElementName = "serial_num")]
        public string SerialNumber;

        [XmlElement(ElementName = "hdd_serial_num")]
        public string HddSerialNumber;

        [XmlElement(ElementName = "fw_version")]
        public string FirmwareVersion;

        [XmlElement(ElementName = "cur_time")]
        public int? CurrentTimeAsInteger;

        [XmlIgnore]
        public DateTime CurrentTime
        {
            get
            {
                // A missing cur_time returns DateTime.MinValue rather than throwing.
                if (CurrentTimeAsInteger == null)
                    return DateTime.MinValue;
                return ConvertSecondsSince1970ToDateTime((long) CurrentTimeAsInteger);
            }
        }

        [XmlElement(ElementName = "timezone")]
        public int? Timezone;

        [XmlElement(ElementName = "time_dls")]
        public int? TimeDaylightSavings;

        [XmlElement(ElementName = "hdd_size_1")]
        public string Hdd1SizeinGbAsString;

        [XmlIgnore]
        public float HddSizeinGb
        {
            get
            {
                float hddsize;
                // Matches digits with an optional decimal part, or a leading-dot form: "465.7 GB"
                // gives "465.7" and ".5TB" gives ".5". A null size is searched as an empty string.
                var extractdigit = Regex.Match(Hdd1SizeinGbAsString ?? string.Empty, @"(\d+\.?\d*|\.\d+)"); // extract the first number
                // Invariant culture keeps "." as the decimal separator. When nothing matched,
                // TryParse fails and hddsize stays 0, so text with no number yields 0.
                float.TryParse(extractdigit.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out hddsize);
                return hddsize;
            }
        }

        /// <summary>
        /// Only the first disk's size has a parsed form; this one stays a raw string.
        /// </summary>
        [XmlElement(ElementName = "hdd_size_2")]
        public string Hdd2SizeinGbAsString;

        [XmlElement(ElementName = "hdd_count")]
        public int? HddCount;

        [XmlElement(ElementName = "hdd_time_left")]
        public long? HddTimeLeft;

        [XmlElement(ElementName = "hdd_rec_start")]
        public int? HddRecStart;  //Oldest Recording Time of HDD

        [XmlElement(ElementName = "hdd_rec_end")]
        public int? HddRecEnd;  //Recent Recording Time of HDD

        [XmlElement(ElementName = "hdd_stored_min")]
        public int? HddStoredMinimum;

        [XmlElement(ElementName = "vehicle_id")]
        public string VechicleId;

        [XmlElement(ElementName = "power_on_time")]
        public int? PowerOnTime;

        [XmlElement(ElementName = "tv_system")]
        public Mv3PlusHttpEnums.VideoStandard? VideoStandard;

        private DateTime ConvertSecondsSince1970ToDateTime(long seconds)
        {
            // Seconds are added to midnight 1 January 1970, marked as local time with no time-zone
            // shift, so 86400 gives 2 January 1970 00:00 local.
            var dateTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            return dateTime.AddSeconds(seconds);
        }
    }

    [XmlRoot(ElementName = "DVR_time", IsNullable = false)]
    public class DvrTimeDeserializedFromXml
    {
        /// <summary>
        /// Raw seconds kept as integers; unlike DeviceInfoDeserializedFromXml there is no DateTime
        /// conversion here.
        /// </summary>
        [XmlElement(ElementName = "cur_time")]
        public int? CurrentTimeAsInteger;

        [XmlElement(ElementName = "Total_Rec_Start")]
        public int? TotalRecStartTimeAsInteger;

        [XmlElement(ElementName = "Total_Rec_End")]
        public int? TotalRecEndTimeAsInteger;
    }
}
