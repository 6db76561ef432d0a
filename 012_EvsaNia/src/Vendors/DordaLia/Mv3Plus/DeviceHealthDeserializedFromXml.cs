/*
 * Holds the health report that XmlSerializer parses from a dvr_health element, with one field per
 * child element. It turns the video-loss and alarm bitmaps into per-channel 0/1 lists through two
 * read-only properties. Those properties are marked XmlIgnore, so they are not serialized.
 */
namespace EvsaNia.Vendors.DordaLia.Mv3Plus {

    using System.Collections.Generic;
    using System.Xml.Serialization;

    [XmlRoot(ElementName = "dvr_health", IsNullable = false)]
    public class DeviceHealthDeserializedFromXml {
        /// <summary>
        /// Nullable, so a missing vloss element leaves null. Every entry of CamerasInVideoloss is
        /// then 0, since null &amp; mask is null and never equals the mask.
        /// </summary>
        [XmlElement(ElementName = "vloss")]
        public int? VideolossBitmap;

        [XmlElement(ElementName = "alarm")]
        public int? AlarmBitmap;

        /// <summary>
        /// When this element is absent, the field keeps its default of 0, unlike the two nullable
        /// bitmaps.
        /// </summary>
        [XmlElement(ElementName = "fan")]
        public int FanStatus;

        [XmlElement(ElementName = "hdd_fail")]
        public int HddStatus;

        [XmlElement(ElementName = "hdd_temp")]
        public int HddTemparature;

        [XmlElement(ElementName = "hdd_usage")]
        public int HddUsage;

        [XmlElement(ElementName = "audio_map")]
        public int AudioMap;

        [XmlElement(ElementName = "cpu_usage1")]
        public int CpuUsage1;

        [XmlElement(ElementName = "cpu_usage2")]
        public int CpuUsage2;

        [XmlElement(ElementName = "mem_usage")]
        public int MemoryUsage;

        /// <summary>
        /// Entry i is 1 when bit i of VideolossBitmap is set, for bits 0 to 7 only. For example,
        /// VideolossBitmap 5 (binary 101) gives [1,0,1,0,0,0,0,0].
        /// </summary>
        [XmlIgnore]
        public List<int> CamerasInVideoloss {
            get {
                List<int> cams = new List<int>();
                cams.Add(((this.VideolossBitmap & 0x01) == 0x01) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x02) == 0x02) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x04) == 0x04) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x08) == 0x08) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x10) == 0x10) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x20) == 0x20) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x40) == 0x40) ? 0x01 : 0);
                cams.Add(((this.VideolossBitmap & 0x80) == 0x80) ? 0x01 : 0);

                return cams;
            }
        }

        /// <summary>
        /// Same scheme over bits 0 to 11, giving 12 entries; higher bits are ignored. For example,
        /// 0x1102 sets only entries 1 and 8, and a null AlarmBitmap gives all zeros.
        /// </summary>
        [XmlIgnore]
        public List<int> ActiveAlarms {
            get {
                List<int> alms = new List<int>();
                alms.Add(((this.AlarmBitmap & 0x0001) == 0x0001) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0002) == 0x0002) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0004) == 0x0004) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0008) == 0x0008) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0010) == 0x0010) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0020) == 0x0020) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0040) == 0x0040) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0080) == 0x0080) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0100) == 0x0100) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0200) == 0x0200) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0400) == 0x0400) ? 0x0001 : 0);
                alms.Add(((this.AlarmBitmap & 0x0800) == 0x0800) ? 0x0001 : 0);

                return alms;
            }
        }
    }
}
