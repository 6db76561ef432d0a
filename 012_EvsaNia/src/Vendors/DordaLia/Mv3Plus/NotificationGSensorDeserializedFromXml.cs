/*
 * Maps the G_SENSOR_SETTING XML element onto a class for XmlSerializer, with a nullable field for
 * each mode and timeout. The four on/off flags are bool? fields that the serializer ignores, and
 * paired integer properties carry them in the XML as 0 or 1, converting in both directions.
 */
using System.Xml;
using System.Xml.Serialization;

#region Notifications

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "G_SENSOR_SETTING", IsNullable = false)]
    public class NotificationGSensorDeserializedFromXml
    {
        /// <summary>
        /// This flag is read and written only through GSensorEnableAsInteger, and HddEnabled,
        /// BuzzerEnabled and FaultLedEnabled are paired with their integer properties in the same
        /// way.
        /// </summary>
        [XmlIgnore]
        public bool? GSensorEnabled;
        [XmlIgnore]
        public bool? HddEnabled;
        [XmlElement(ElementName="HDD_MODE")]
        public Mv3PlusHttpEnums.HddMode? HddMode;
        [XmlElement(ElementName = "HDD_TIMEOUT")]
        public int? HddTimeout;
        [XmlIgnore]
        public bool? BuzzerEnabled;
        [XmlElement(ElementName="BUZ_MODE")]
        public Mv3PlusHttpEnums.BuzzerMode? BuzzerMode;
        [XmlElement(ElementName = "BUZ_TIMEOUT")]
        public int? BuzzerTimeout;
        [XmlElement(ElementName = "SSD_ENABLE")]
        public int? SsdEnable;
        [XmlElement(ElementName = "SSD_MODE")]
        public int? SsdMode;
        [XmlElement(ElementName = "SSD_TIMEOUT")]
        public int? SsdTimeout;
        [XmlIgnore]
        public bool? FaultLedEnabled;
        [XmlElement(ElementName="LED_MODE")]
        public Mv3PlusHttpEnums.FaultLedMode? FaultLedMode;
        [XmlElement(ElementName = "LED_TIMEOUT")]
        public int? FaultLedTimeout;

        /// <summary>
        /// Null and false both serialize as 0, so a round trip turns an unset flag into false. The
        /// setter passes the integer's text to XmlConvert.ToBoolean, which accepts "1" and "0"; any
        /// other value, such as 2, becomes "2" and throws FormatException.
        /// </summary>
        [XmlElement(ElementName = "GS_ENABLE")]
        public int GSensorEnableAsInteger
        {
            get { return (GSensorEnabled.HasValue && GSensorEnabled.Value) ? 1: 0; }
            set { GSensorEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "HDD_ENABLE")]
        public int HddEnableAsInteger
        {
            get { return (HddEnabled.HasValue && HddEnabled.Value) ? 1 : 0; }
            set { HddEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "BUZ_ENABLE")]
        public int BuzzerEnableAsInteger
        {
            get { return (BuzzerEnabled.HasValue && BuzzerEnabled.Value) ? 1 : 0; }
            set { BuzzerEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "LED_ENABLE")]
        public int FaultLedEnableAsInteger
        {
            get { return (FaultLedEnabled.HasValue && FaultLedEnabled.Value) ? 1 : 0; }
            set { FaultLedEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }
    }
}
#endregion
