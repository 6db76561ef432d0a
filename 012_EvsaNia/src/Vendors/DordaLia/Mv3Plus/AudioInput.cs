/*
 * Describes one audio input inside IO_AUDIO_SETTING: its name, its level and a record flag that
 * XmlSerializer sees as a 0/1 integer.
 */
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class AudioInput
    {
        [XmlElement(ElementName = "INPUT_NAME")]
        public string InputName;

        [XmlElement(ElementName = "AUDIO_LEVEL")]
        public int? AudioLevel;

        [XmlIgnore]
        public bool? RecordChannelEnabled = null;
        [XmlElement(ElementName = "RECORD_CHANNEL")]
        public int? RecordChannelAsInteger
        {
            get
            {
                if (RecordChannelEnabled.HasValue && RecordChannelEnabled.Value == true)
                {
                    return 1;
                }

                return 0;
            }
            set
            {
                // A null value, or any value other than 0 or 1, makes XmlConvert.ToBoolean throw,
                // because its string is not a valid boolean.
                RecordChannelEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }
}
