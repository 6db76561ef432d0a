/*
 * Reads and writes an ALARM_SETTING XML document with XmlSerializer, holding sixteen alarm
 * entries, ALARM01 to ALARM16, each in its own field. Each entry is an Alarm whose settings are
 * nullable, with null meaning not set. Flags that the XML stores as integers pass through integer
 * properties that convert to and from bool? fields kept out of the XML. The four alarm outputs
 * share one element as a bitmask. The Alarms list is kept out of the XML and starts empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    /// Deserializing expects ALARM_SETTING as the root element.
    /// </summary>
    [XmlRoot(ElementName = "ALARM_SETTING", IsNullable = false)]
    public class AlarmDeserializedFromXml
    {
        #region alarms

        /// <summary>
        /// Each slot starts as an empty Alarm, so an ALARMnn element missing from the XML leaves
        /// that slot with all-null settings instead of a null reference.
        /// </summary>
        [XmlElement(ElementName = "ALARM01")]
        public Alarm Alarm1 = new Alarm();
        [XmlElement(ElementName = "ALARM02")]
        public Alarm Alarm2 = new Alarm();
        [XmlElement(ElementName = "ALARM03")]
        public Alarm Alarm3 = new Alarm();
        [XmlElement(ElementName = "ALARM04")]
        public Alarm Alarm4 = new Alarm();
        [XmlElement(ElementName = "ALARM05")]
        public Alarm Alarm5 = new Alarm();
        [XmlElement(ElementName = "ALARM06")]
        public Alarm Alarm6 = new Alarm();
        [XmlElement(ElementName = "ALARM07")]
        public Alarm Alarm7 = new Alarm();
        [XmlElement(ElementName = "ALARM08")]
        public Alarm Alarm8 = new Alarm();
        [XmlElement(ElementName = "ALARM09")]
        public Alarm Alarm9 = new Alarm();
        [XmlElement(ElementName = "ALARM10")]
        public Alarm Alarm10 = new Alarm();
        [XmlElement(ElementName = "ALARM11")]
        public Alarm Alarm11 = new Alarm();
        [XmlElement(ElementName = "ALARM12")]
        public Alarm Alarm12 = new Alarm();
        [XmlElement(ElementName = "ALARM13")]
        public Alarm Alarm13 = new Alarm();
        [XmlElement(ElementName = "ALARM14")]
        public Alarm Alarm14 = new Alarm();
        [XmlElement(ElementName = "ALARM15")]
        public Alarm Alarm15 = new Alarm();
        [XmlElement(ElementName = "ALARM16")]
        public Alarm Alarm16 = new Alarm();

        #endregion

        #region all Alarm bunches into a collection

        /// <summary>
        /// XmlIgnore keeps this list out of the XML, so neither reading nor writing the document
        /// touches it.
        /// </summary>
        [XmlIgnore]
        public List<Alarm> Alarms = new List<Alarm>();

        #endregion
            
        #region Single alarm
        /// <summary>
        /// Settings for one alarm input. Every setting is nullable and starts null, meaning not
        /// set. The integer properties below read and write the XmlIgnore bool? fields, so each
        /// flag appears in the XML only once, as 0 or 1.
        /// </summary>
        public class Alarm
        {
            [XmlElement(ElementName = "ALA_MODE")]
            public Tvr20Enums.AlarmMode? AlarmMode = null;
            [XmlElement(ElementName = "ALA_BUZZER")]
            public int AlarmBuzzerAsInteger
            {
                get
                {
                    if (AlarmBuzzer.HasValue && AlarmBuzzer.Value == true )
                    { return 1; }
                    else
                    { return 0; }
                }
                set
                {
                    // XmlConvert.ToBoolean accepts "1" and "0", so 1 gives true and 0 gives false.
                    // Any other integer, such as 2, makes it throw a FormatException, and
                    // deserialization fails.
                    AlarmBuzzer = XmlConvert.ToBoolean(value.ToString());
                }
            }
            [XmlElement(ElementName = "VLOSS_BUZZER")]
            public int VideoLossBuzzerAsInteger
            {
                get
                {
                    if (VideoLossBuzzer.HasValue && VideoLossBuzzer.Value == true)
                    { return 1; }
                    else
                    { return 0; }
                }
                set
                {
                    VideoLossBuzzer = XmlConvert.ToBoolean(value.ToString());
                }
            }
            [XmlElement(ElementName = "AUTOLOCK")]
            public int ProtectVideoOnAlarmAsInteger
            {
                get
                {
                    if (ProtectVideoOnAlarm.HasValue && ProtectVideoOnAlarm.Value == true)
                    { return 1; }
                    else
                    { return 0; }
                }
                set
                {
                    ProtectVideoOnAlarm = XmlConvert.ToBoolean(value.ToString());
                }
            }
            [XmlElement(ElementName = "ALA_OUTPUT")]
            public int AlarmOutputForAllAlarmsAsByte
            {
                get
                {
                    // If any of the four flags is null, the whole value reads as 0, even when the
                    // others are true.
                    if (AlarmOutput1.HasValue && AlarmOutput2.HasValue && AlarmOutput3.HasValue && AlarmOutput4.HasValue)
                    {
                        int retval = 0;
                        // Example: outputs true, false, true, false give 1 + (0 << 1) + (1 << 2) +
                        // (0 << 3) = 5.
                        retval = retval + Convert.ToInt32(AlarmOutput1);
                        retval = retval + (Convert.ToInt32(AlarmOutput2) << 1);
                        retval = retval + (Convert.ToInt32(AlarmOutput3) << 2);
                        retval = retval + (Convert.ToInt32(AlarmOutput4) << 3);
                        return retval;
                    }
                    return 0;
                }
                set
                {
                    // Each bit sets one flag, so reading 10 (binary 1010) turns outputs 2 and 4 on
                    // and outputs 1 and 3 off. Bits above bit 3 are dropped. After any set, all
                    // four flags are non-null, so the getter returns the packed value again.
                    AlarmOutput1 = ((value & 0x1) == 0x1);
                    AlarmOutput2 = ((value & 0x2) == 0x2);
                    AlarmOutput3 = ((value & 0x4) == 0x4);
                    AlarmOutput4 = ((value & 0x8) == 0x8);
                }
            }
            [XmlElement(ElementName = "ALA_TIMEOUT")]
            public int? Timeout = null;
            [XmlElement(ElementName = "INPUTTYPE")]
            public Tvr20Enums.AlarmInputType? InputType = null;
            [XmlIgnore]
            public bool? AlarmBuzzer = null;
            [XmlIgnore]
            public bool? VideoLossBuzzer = null;
            [XmlElement(ElementName = "PTZPRESET")]
            public int? PtzPreset = null;
            [XmlElement(ElementName = "PTZCAM")]
            public int? PtzCamera = null;
            [XmlIgnore]
            public bool? ProtectVideoOnAlarm = null;
            [XmlElement(ElementName = "ALA_FPS")]
            public int? AlarmFramerate = null;
            [XmlElement(ElementName = "PRE_ALARM")]
            public int? PreAlarmRecording = null;
            [XmlElement(ElementName = "POST_ALARM")]
            public int? PostAlarmRecording = null;
            [XmlIgnore]
            public bool? AlarmOutput1 = null;
            [XmlIgnore]
            public bool? AlarmOutput2 = null;
            [XmlIgnore]
            public bool? AlarmOutput3 = null;
            [XmlIgnore]
            public bool? AlarmOutput4 = null;
            [XmlElement(ElementName = "SEC_ALA_FPS")]
            public int? AlarmFramerateForSecondaryStream = null;
        }
        #endregion
    }

    
}
