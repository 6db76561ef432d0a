/*
 * XmlSerializer object model for a CAMERA_SETTING document with three sections: camera
 * information, recording, and video adjustment. Each section holds up to eight channels, CH01 to
 * CH08. Every section class has one field per channel, so a channel element missing from the XML
 * leaves its field null. Enable flags are stored as nullable bools and mapped to the XML's 0/1
 * integers through paired properties. The four lists are excluded from serialization and start
 * empty; nothing in these classes fills them.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "CAMERA_SETTING", IsNullable = false)]
    public class CameraDeserializedFromXml
    {
        /// <summary>
        /// The three sections are non-null after construction. A document lacking CAMERA_INFO,
        /// RECORDING_SETTING or VIDEO_ADJUST still gives section objects, with null channel fields
        /// rather than null sections.
        /// </summary>
        public CameraDeserializedFromXml()
        {
            CameraInfo = new CameraInformationSettingsForAllChannels();
            RecordingSetting = new CameraRecordingSettingsForAllChannels();
            VideoAdjust = new CameraVideoSettingsForAllChannels();
        }

        [XmlElement(ElementName = "CAMERA_INFO")]
        public CameraInformationSettingsForAllChannels CameraInfo =
            new CameraInformationSettingsForAllChannels();

        [XmlElement(ElementName = "RECORDING_SETTING")]
        public CameraRecordingSettingsForAllChannels RecordingSetting =
            new CameraRecordingSettingsForAllChannels();

        [XmlElement(ElementName = "VIDEO_ADJUST")]
        public CameraVideoSettingsForAllChannels VideoAdjust =
            new CameraVideoSettingsForAllChannels();

        /// <summary>
        /// Not read or written by XmlSerializer; these per-channel lists sit beside the CH01-CH08
        /// fields and must be filled separately.
        /// </summary>
        [XmlIgnore]
        public List<CameraInformationSetting> Cameras =
            new List<CameraInformationSetting>();

        [XmlIgnore]
        public List<CameraRecordingSetting> RecordingSettingsPrimary =
            new List<CameraRecordingSetting>();

        [XmlIgnore]
        public List<CameraRecordingSetting> RecordingSettingsAlternate =
            new List<CameraRecordingSetting>();

        [XmlIgnore]
        public List<CameraVideoSetting> VideoSettings =
            new List<CameraVideoSetting>();
    }

    /// <summary>
    /// Fixed at eight channels; a ninth would need a CH09 field here and in the three other
    /// per-channel classes.
    /// </summary>
    public class CameraInformationSettingsForAllChannels
    {
        [XmlElement(ElementName = "CH01")]
        public CameraInformationSetting Channel1;

        [XmlElement(ElementName = "CH02")]
        public CameraInformationSetting Channel2;

        [XmlElement(ElementName = "CH03")]
        public CameraInformationSetting Channel3;

        [XmlElement(ElementName = "CH04")]
        public CameraInformationSetting Channel4;

        [XmlElement(ElementName = "CH05")]
        public CameraInformationSetting Channel5;

        [XmlElement(ElementName = "CH06")]
        public CameraInformationSetting Channel6;

        [XmlElement(ElementName = "CH07")]
        public CameraInformationSetting Channel7;

        [XmlElement(ElementName = "CH08")]
        public CameraInformationSetting Channel8;
    }

    public class CameraInformationSetting
    {
        /// <summary>
        /// Null until ENABLE is read; the getter of CameraEnabledAsInteger writes both null and
        /// false as 0.
        /// </summary>
        [XmlIgnore]
        public bool? CameraEnabled = null;

        [XmlElement(ElementName = "TITLE")]
        public string Title;

        [XmlElement(ElementName = "ENABLE")]
        public int CameraEnabledAsInteger
        {
            get { return (CameraEnabled == true) ? 1 : 0; }
            // XmlConvert.ToBoolean accepts only "0", "1", "true" or "false", so an ENABLE value of
            // 2 or -1 throws FormatException during deserialization.
            set { CameraEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlIgnore]
        public bool? AudioEnabled = null;

        [XmlElement(ElementName = "AUDIO")]
        public int AudioEnabledAsInteger
        {
            get { return (AudioEnabled == true) ? 1 : 0; }
            // Same 0/1 mapping as ENABLE: only 0 and 1 parse, and a null AudioEnabled is written
            // back as 0.
            set { AudioEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }
    }

    /// <summary>
    /// Primary and alternate streams are separate trees with the same channel layout, each null if
    /// its element is absent.
    /// </summary>
    public class CameraRecordingSettingsForAllChannels
    {
        [XmlElement(ElementName = "PRIMARY")]
        public CameraRecordingSettingsForAllChannelsPrimaryStreams Primary;

        [XmlElement(ElementName = "ALTERNATE")]
        public CameraRecordingSettingsForAllChannelsAlternateStream Alternate;
    }

    public class CameraRecordingSettingsForAllChannelsPrimaryStreams
    {
        [XmlElement(ElementName = "CH01")]
        public CameraRecordingSetting Channel1;

        [XmlElement(ElementName = "CH02")]
        public CameraRecordingSetting Channel2;

        [XmlElement(ElementName = "CH03")]
        public CameraRecordingSetting Channel3;

        [XmlElement(ElementName = "CH04")]
        public CameraRecordingSetting Channel4;

        [XmlElement(ElementName = "CH05")]
        public CameraRecordingSetting Channel5;

        [XmlElement(ElementName = "CH06")]
        public CameraRecordingSetting Channel6;

        [XmlElement(ElementName = "CH07")]
        public CameraRecordingSetting Channel7;

        [XmlElement(ElementName = "CH08")]
        public CameraRecordingSetting Channel8;
    }

    public class CameraRecordingSettingsForAllChannelsAlternateStream
    {
        [XmlElement(ElementName = "CH01")]
        public CameraRecordingSetting Channel1;

        [XmlElement(ElementName = "CH02")]
        public CameraRecordingSetting Channel2;

        [XmlElement(ElementName = "CH03")]
        public CameraRecordingSetting Channel3;

        [XmlElement(ElementName = "CH04")]
        public CameraRecordingSetting Channel4;

        [XmlElement(ElementName = "CH05")]
        public CameraRecordingSetting Channel5;

        [XmlElement(ElementName = "CH06")]
        public CameraRecordingSetting Channel6;

        [XmlElement(ElementName = "CH07")]
        public CameraRecordingSetting Channel7;

        [XmlElement(ElementName = "CH08")]
        public CameraRecordingSetting Channel8;
    }

    /// <summary>
    /// Each value field is nullable so an absent element stays null. RES is read into the
    /// Resolution enum, so text with no matching enum value fails deserialization.
    /// </summary>
    public class CameraRecordingSetting
    {
        [XmlIgnore]
        public bool? RecordingEnabled = null;

        [XmlElement(ElementName = "ENABLE")]
        public int EnableAsInteger
        {
            get { return (RecordingEnabled == true) ? 1 : 0; }
            // The integer's text goes through XmlConvert.ToBoolean: 1 gives true, 0 gives false,
            // and other numbers throw.
            set { RecordingEnabled = XmlConvert.ToBoolean(value.ToString()); }
        }

        [XmlElement(ElementName = "RES")]
        public Mv3PlusHttpEnums.Resolution? Resolution;

        [XmlElement(ElementName = "FPS")]
        public int? FrameRate;

        [XmlElement(ElementName = "QLT")]
        public int? Quality;

        /// <summary>
        /// ERES is kept as a plain integer, unlike RES, which maps to the Resolution enum.
        /// </summary>
        [XmlElement(ElementName = "ERES")]
        public int? ResolutionForEvent;

        [XmlElement(ElementName = "EVENT_FPS")]
        public int? FrameRateForEvent;

        [XmlElement(ElementName = "EQLT")]
        public int? QualityForEvent;

    }

    /// <summary>
    /// Only channels with a CHnn element inside VIDEO_ADJUST are set; callers must null-check each
    /// channel field.
    /// </summary>
    public class CameraVideoSettingsForAllChannels
    {

        [XmlElement(ElementName = "CH01")]
        public CameraVideoSetting Channel1;

        [XmlElement(ElementName = "CH02")]
        public CameraVideoSetting Channel2;

        [XmlElement(ElementName = "CH03")]
        public CameraVideoSetting Channel3;

        [XmlElement(ElementName = "CH04")]
        public CameraVideoSetting Channel4;

        [XmlElement(ElementName = "CH05")]
        public CameraVideoSetting Channel5;

        [XmlElement(ElementName = "CH06")]
        public CameraVideoSetting Channel6;

        [XmlElement(ElementName = "CH07")]
        public CameraVideoSetting Channel7;

        [XmlElement(ElementName = "CH08")]
        public CameraVideoSetting Channel8;
    }

    /// <summary>
    /// Picture adjustment values for one channel; each is null when its element is missing.
    /// </summary>
    public class CameraVideoSetting
    {
        [XmlElement(ElementName = "BRIGHTNESS")]
        public int? Brightness;

        [XmlElement(ElementName = "CONTRAST")]
        public int? Contrast;

        [XmlElement(ElementName = "COLOR")]
        public int? Color;
    }
}
