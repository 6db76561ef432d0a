/*
 * Holds miscellaneous device settings for XML serialization. The two audio flags use the same
 * pattern as the disk settings: a bool? in memory and an integer element holding 0 or 1. The
 * remaining settings are serialized directly as nullable values under the element names given. The
 * front-panel flags are plain bool? elements, so their XML text differs from the integer-mapped
 * audio flags.
 */
using System.Xml;
using System.Xml.Serialization;
using EvsaNia.Vendors.DordaLia.Mv3Plus;

namespace EvsaNia.Vendors.DordaLia {
    public class Miscellaneous {
        private bool? _biDirectionalAudio;
        private bool? _bidirectionalAudioRecord;
        private int? _remoteControlId;
        private Tvr20Enums.Language? _language;
        private bool? _frontPanelLight;
        private bool? _frontPanelTone;
        private int? _replayInSeconds;
        private Tvr20Enums.Timestamp? _timestamp;

        [XmlIgnore]
        public bool? BiDirectionalAudio {
            get { return _biDirectionalAudio; }
            set { _biDirectionalAudio = value; }
        }

        [XmlElement(ElementName = "BI_AUDIO")]
        public int BiDirectionalAudioAsInteger {
            // Null and false both serialize as 0.
            get { return (_biDirectionalAudio.HasValue && _biDirectionalAudio == true) ? 1 : 0; }
            set {
                // Only 0 and 1 convert; other integers throw a FormatException during
                // deserialization.
                _biDirectionalAudio = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlIgnore]
        public bool? BidirectionalAudioRecord {
            get { return _bidirectionalAudioRecord; }
            set { _bidirectionalAudioRecord = value; }
        }

        [XmlElement(ElementName = "REC_BI_AUDIO")]
        public int BidirectionalAudioRecordAsInteger {
            get { return (_bidirectionalAudioRecord.HasValue && _bidirectionalAudioRecord == true) ? 1 : 0; }
            set { 
                // Same 0/1 conversion as BI_AUDIO, with the same exception for other values.
                _bidirectionalAudioRecord = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "REMOTE_ID")]
        public int? RemoteControlId {
            get { return _remoteControlId; }
            set { _remoteControlId = value; }
        }

        /// <summary>
        /// The element text must match a value defined by Tvr20Enums.Language, or deserialization
        /// fails.
        /// </summary>
        [XmlElement(ElementName = "LANGUAGE")]
        public Tvr20Enums.Language? Language {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// Serialized as an XML boolean, so it is written as "true" or "false", though "1" and "0"
        /// are also accepted when reading.
        /// </summary>
        [XmlElement(ElementName = "FPANEL_LIGHT")]
        public bool? FrontPanelLight {
            get { return _frontPanelLight; }
            set { _frontPanelLight = value; }
        }

        [XmlElement(ElementName = "FPANEL_TONE")]
        public bool? FrontPanelTone {
            get { return _frontPanelTone; }
            set { _frontPanelTone = value; }
        }

        /// <summary>
        /// Kept as a raw integer, so no range is enforced here.
        /// </summary>
        [XmlElement(ElementName = "REPLAY")]
        public int? ReplayInSeconds {
            get { return _replayInSeconds; }
            set { _replayInSeconds = value; }
        }

        [XmlElement(ElementName = "TIMESTAMP")]
        public Tvr20Enums.Timestamp? Timestamp {
            get { return _timestamp; }
            set { _timestamp = value; }
        }
    }
}
