/*
 * Holds Mv3Plus device settings in two forms. StateDeviceDataManagement and StateDeviceCamera are
 * plain value holders whose Equals compares every field, so two sets of settings can be tested for
 * equal values. SystemDeserializedFromXml and the RS232 and RS485 classes are bound to a SYSTEM
 * XML document by XmlSerializer attributes. The serial classes use paired properties to translate
 * the XML's 0/1 codes for data bits and stop bits into the real counts.
 */
using System;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Data-management settings, compared field by field so two snapshots can be checked for equal
    /// values. Every field starts null, meaning not set.
    /// </summary>
    public class StateDeviceDataManagement
    {
        // meaningful comparison
        #region object overridden methods
        public override bool Equals(object obj)
        {
            // Because GetType must match exactly, an instance of a derived type never equals a
            // base instance, even when all fields match.
            if (obj == null || !(GetType().Equals(obj.GetType())))
            {
                return false;
            }
            StateDeviceDataManagement castedObj = obj as StateDeviceDataManagement;
            if (castedObj == null)
            {
                return false;
            }
            // Lifted == on the nullable fields counts two nulls as equal, and a null against any
            // value as unequal.
            return (RecordOverWriteEnabled == castedObj.RecordOverWriteEnabled &&
                SurveillanceVideoRetentionDays == castedObj.SurveillanceVideoRetentionDays &&
                ProtectedVideoRetentionDays == castedObj.ProtectedVideoRetentionDays &&
                SetOverwriteBeforeExpirationAsFault == castedObj.SetOverwriteBeforeExpirationAsFault &&
                BandwidthLimit == castedObj.BandwidthLimit
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion

        public bool? RecordOverWriteEnabled = null;
        public int? SurveillanceVideoRetentionDays = null;
        public int? ProtectedVideoRetentionDays = null;
        public bool? SetOverwriteBeforeExpirationAsFault = null;
        public Mv3PlusHttpEnums.BandwidthLimit? BandwidthLimit = null;
    }

    /// <summary>
    /// Per-camera settings: on/off, title, audio, primary and alternate stream settings, and
    /// picture adjustments. All value settings start null, meaning not read or not set.
    /// </summary>
    public class StateDeviceCamera
    {
        public bool? EnableCamera = null;
        public string Title;
        public bool? RecordAudio = null;

        public bool? EnableRecordingPrimary = null;
        public Mv3PlusHttpEnums.Resolution? ResolutionPrimary = null;
        public int? FrameratePrimary = null;
        public int? FramerateForEventPrimary = null;

        public bool? EnableRecordingAlternate = null;
        public Mv3PlusHttpEnums.Resolution? ResolutionAlternate = null;
        public int? FramerateAlternate = null;
        public int? FramerateForEventAlternate = null;

        public int? Brightness = null;
        public int? Contrast = null;
        public int? Color = null;

        // meaningful comparison
        #region object overridden methods
        public override bool Equals(object obj)
        {
            // Same exact-type rule as in StateDeviceDataManagement.Equals.
            if (obj == null || !(GetType().Equals(obj.GetType())))
            {
                return false;
            }
            StateDeviceCamera castedObj = obj as StateDeviceCamera;
            if (castedObj == null)
            {
                return false;
            }
            // Title uses string ==, which compares the text ordinally and treats two null titles
            // as equal. The nullable fields follow the lifted == rule, so null matches only null.
            return (EnableCamera == castedObj.EnableCamera &&
                Title == castedObj.Title &&
                RecordAudio == castedObj.RecordAudio &&
                EnableRecordingPrimary == castedObj.EnableRecordingPrimary &&
                ResolutionPrimary == castedObj.ResolutionPrimary &&
                FrameratePrimary == castedObj.FrameratePrimary &&
                FramerateForEventPrimary == castedObj.FramerateForEventPrimary &&
                EnableRecordingAlternate == castedObj.EnableRecordingAlternate &&
                ResolutionAlternate == castedObj.ResolutionAlternate &&
                FramerateAlternate == castedObj.FramerateAlternate &&
                FramerateForEventAlternate == castedObj.FramerateForEventAlternate &&
                Brightness == castedObj.Brightness &&
                Contrast == castedObj.Contrast &&
                Color == castedObj.Color
                );
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
    }

    /// <summary>
    /// Root of the SYSTEM document, split into IO, MISC and SERVICE sections.
    /// </summary>
    [XmlRoot(ElementName = "SYSTEM", IsNullable = false)]
    public class SystemDeserializedFromXml
    {
        [XmlElement(ElementName = "IO")]
        public IO IO ;

        [XmlElement(ElementName = "MISC")]
        public Miscellaneous Miscellaneous;

        [XmlElement(ElementName = "SERVICE")]
        public Service Service;

        /// <summary>
        /// Creating the three sections up front leaves none of them null when the XML omits a
        /// section or when an instance is built in code for serializing.
        /// </summary>
        public SystemDeserializedFromXml()
        {
            IO = new IO();
            Miscellaneous = new Miscellaneous();
            Service = new Service();
            
        }
    }

    /// <summary>
    /// Serial port settings where the XML stores data bits and stop bits as 0/1 codes. The
    /// AsInteger properties translate these to the actual counts kept in the XmlIgnore fields.
    /// </summary>
    public class RS232
    {
        [XmlElement(ElementName = "TYPE")]
        public int? Type = null;

        [XmlElement(ElementName = "BAUDRATE")]
        public Mv3PlusHttpEnums.Baudrate? BaudRate = null;

        [XmlElement(ElementName = "DATABIT")]
        public int? DatabitAsInteger
        {
            get
            {
                if (Databit == 7)
                {
                    return 0;
                }
                return 1;
            }
            set
            {
                if (value.HasValue)
                {
                    // Code 0 means 7 data bits and any other code means 8, so DATABIT 1 becomes 8
                    // and reads back as 1.
                    Databit = (value.Value == 0) ? (int?)7 : (int?)8;
                }
                else
                {
                    Databit = 0;
                }
            }
        }
        [XmlIgnore]
        public int? Databit = null;

        [XmlElement(ElementName = "STOPBIT")]
        public int? StopbitAsInteger
        {
            get
            {
                if (Stopbit == 1)
                {
                    return 0;
                }
                return 1;
            }
            set
            {
                if (value.HasValue)
                {
                    // Code 0 means one stop bit and any other code means two. A null code leaves
                    // Stopbit as it was.
                    Stopbit = (value.Value == 0) ? (int?)1 : (int?)2;
                }
            }
        }
        [XmlIgnore]
        public int? Stopbit = null;
        [XmlElement(ElementName = "PARITY")]
        public Mv3PlusHttpEnums.Parity? Parity = null;
    }

    /// <summary>
    /// The same serial settings for the RS485 port, plus the PTZ protocol code and node id. Its
    /// data-bit and stop-bit translation works exactly as in RS232.
    /// </summary>
    public class RS485
    {
        [XmlElement(ElementName = "TYPE")]
        public int? Type = null;

        [XmlElement(ElementName = "PTZCTRL")]
        public int? PtzProtocol = null;

        [XmlElement(ElementName = "PTZID")]
        public int? NodeId = null;

        [XmlElement(ElementName = "BAUDRATE")]
        public Mv3PlusHttpEnums.Baudrate? Baudrate = null;


        [XmlElement(ElementName = "DATABIT")]
        public int? DatabitAsInteger
        {
            get
            {
                if (Databit == 7)
                {
                    return 0;
                }
                return 1;
            }
            set
            {
                if (value.HasValue)
                {
                    // Example: DATABIT 0 gives 7 data bits and DATABIT 5 gives 8.
                    Databit = (value.Value == 0) ? (int?)7 : (int?)8;
                }
                else
                {
                    Databit = 0;
                }
            }
        }
        [XmlIgnore]
        public int? Databit = null;

        [XmlElement(ElementName = "STOPBIT")]
        public int? StopbitAsInteger
        {
            get
            {
                if (Stopbit == 1)
                {
                    return 0;
                }
                return 1;
            }
            set
            {
                if (value.HasValue)
                {
                    // Example: STOPBIT 0 gives one stop bit and STOPBIT 1 gives two.
                    Stopbit = (value.Value == 0) ? (int?)1 : (int?)2;
                }
            }
        }
        [XmlIgnore]
        public int? Stopbit = null;

        [XmlElement(ElementName = "PARITY")]
        public Mv3PlusHttpEnums.Parity? Parity = null;
    }
}
