/*
 * Maps the IO_AUDIO_SETTING XML element to nullable flags. Each serialized integer property
 * translates between the 0/1 or 1/2 codes in the XML and the bool? fields marked XmlIgnore, so
 * callers work with the flags while XmlSerializer reads and writes the integers. Two AudioInput
 * children hold the per-input settings.
 */
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "IO_AUDIO_SETTING", IsNullable = false)]
    public class AudioDeserialzedFromXml
    {
        [XmlIgnore]
        public bool? AudioEnabled = null;
        [XmlElement(ElementName = "AUDIO_INPUT_ENABLE")]
        public int AudioEnableAsInteger
        {
            // A null flag serializes as 0, the same as false.
            get
            {
                if (AudioEnabled.HasValue && AudioEnabled.Value == true)
                {
                    return 1;
                }

                return 0;
            }
            set
            {
                // XmlConvert.ToBoolean maps "1" to true and "0" to false; any other number makes
                // it throw a FormatException.
                AudioEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "INPUT01")]
        public AudioInput Input01 = new AudioInput();

        [XmlElement(ElementName = "INPUT02")]
        public AudioInput Input02 = new AudioInput();

        [XmlIgnore]
        public bool? LiveModeEnabled = null;
        [XmlElement(ElementName = "LOCAL_OUT_ENABLE")]
        public int? LiveModeEnableAsInteger
        {
            get
            {
                if (LiveModeEnabled.HasValue && LiveModeEnabled.Value == true)
                {
                    return 1;
                }

                return 0;
            }
            set
            {
                LiveModeEnabled = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlIgnore]
        public bool? LiveChannel01Enabled = false;
        [XmlIgnore]
        public bool? LiveChannel02Enabled = false;
        [XmlElement(ElementName = "LOCAL_OUT_CHANNEL")]
        public int? LiveChannelAsInteger
        {
            // Channel 2 is the default: the getter returns 2 unless channel 1 is true, so both
            // flags false still reads as 2.
            get
            {
                if (LiveChannel01Enabled.HasValue && LiveChannel01Enabled.Value == true)
                {
                    return 1;
                }

                return 2;
            }
            set
            {
                // Null and values other than 1 or 2 leave both flags unchanged. For example, 2
                // sets channel 1 false and channel 2 true, and the getter then returns 2.
                if (!value.HasValue)
                {
                    return;
                }
                if (value == 1)
                {
                    LiveChannel01Enabled = true;
                    LiveChannel02Enabled = false;
                }
                if (value == 2)
                {
                    LiveChannel01Enabled = false;
                    LiveChannel02Enabled = true;
                }
            }
        }
    }
}
