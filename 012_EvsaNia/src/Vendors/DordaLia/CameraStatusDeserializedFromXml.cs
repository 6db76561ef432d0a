/*
 * Reads an "ack" XML reply into a result code and four integer bitmaps, and turns each bitmap into
 * a list of sixteen 0/1 flags. XmlSerializer fills the public fields from child elements of the
 * same names. The four list properties are marked XmlIgnore, so they never appear in XML and are
 * computed again from the current field value on every read. Within each list, index n holds bit n
 * of the bitmap, so bit 0 (0x0001) is index 0 and bit 15 (0x8000) is index 15.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace EvsaNia.Vendors.DordaLia
{
    [XmlRoot(ElementName = "ack", IsNullable = false)]
    public class CameraStatusDeserializedFromXml
    {
        /// <summary>
        /// If the element is missing, the field keeps its default of 0; the meaning of the values
        /// is not interpreted here.
        /// </summary>
        [XmlElement(ElementName = "result")]
        public int SuccessfulResult;

        /// <summary>
        /// Only the low sixteen bits are read by CamerasInAlarm, so any bit above 0x8000 is
        /// ignored.
        /// </summary>
        [XmlElement(ElementName = "alarm")]
        public int AlarmBitmap;

        [XmlElement(ElementName = "motion")]
        public int MotionBitmap;

        [XmlElement(ElementName = "event")]
        public int EventBitmap;

        [XmlElement(ElementName = "video_loss")]
        public int VideoLossBitmap;

        /// <summary>
        /// Setting this property has no effect, because it has only a getter and is skipped by the
        /// serializer.
        /// </summary>
        [XmlIgnore]
        public List<int> CamerasInAlarm
        {
            get
            {
                // Each read builds a new list, so changing the returned list does not change
                // AlarmBitmap. For example, AlarmBitmap = 0x0005 gives [1,0,1,0,...] with zeros in
                // the twelve remaining entries, and AlarmBitmap = 0 gives sixteen zeros.
                return new List<int>
                           {
                               (AlarmBitmap & 0x0001) == 0x0001 ? 1 : 0,
                               (AlarmBitmap & 0x0002) == 0x0002 ? 1 : 0,
                               (AlarmBitmap & 0x0004) == 0x0004 ? 1 : 0,
                               (AlarmBitmap & 0x0008) == 0x0008 ? 1 : 0,
                               (AlarmBitmap & 0x0010) == 0x0010 ? 1 : 0,
                               (AlarmBitmap & 0x0020) == 0x0020 ? 1 : 0,
                               (AlarmBitmap & 0x0040) == 0x0040 ? 1 : 0,
                               (AlarmBitmap & 0x0080) == 0x0080 ? 1 : 0,
                               (AlarmBitmap & 0x0100) == 0x0100 ? 1 : 0,
                               (AlarmBitmap & 0x0200) == 0x0200 ? 1 : 0,
                               (AlarmBitmap & 0x0400) == 0x0400 ? 1 : 0,
                               (AlarmBitmap & 0x0800) == 0x0800 ? 1 : 0,
                               (AlarmBitmap & 0x1000) == 0x1000 ? 1 : 0,
                               (AlarmBitmap & 0x2000) == 0x2000 ? 1 : 0,
                               (AlarmBitmap & 0x4000) == 0x4000 ? 1 : 0,
                               (AlarmBitmap & 0x8000) == 0x8000 ? 1 : 0
                           };
            }
        }

        [XmlIgnore]
        public List<int> CamerasInMotion
        {
            get
            {
                // This uses the same bit-to-index mapping as CamerasInAlarm, applied to
                // MotionBitmap. For example, 0x8001 sets index 0 and index 15 only.
                return new List<int>
                           {
                               (MotionBitmap & 0x0001) == 0x0001 ? 1 : 0,
                               (MotionBitmap & 0x0002) == 0x0002 ? 1 : 0,
                               (MotionBitmap & 0x0004) == 0x0004 ? 1 : 0,
                               (MotionBitmap & 0x0008) == 0x0008 ? 1 : 0,
                               (MotionBitmap & 0x0010) == 0x0010 ? 1 : 0,
                               (MotionBitmap & 0x0020) == 0x0020 ? 1 : 0,
                               (MotionBitmap & 0x0040) == 0x0040 ? 1 : 0,
                               (MotionBitmap & 0x0080) == 0x0080 ? 1 : 0,
                               (MotionBitmap & 0x0100) == 0x0100 ? 1 : 0,
                               (MotionBitmap & 0x0200) == 0x0200 ? 1 : 0,
                               (MotionBitmap & 0x0400) == 0x0400 ? 1 : 0,
                               (MotionBitmap & 0x0800) == 0x0800 ? 1 : 0,
                               (MotionBitmap & 0x1000) == 0x1000 ? 1 : 0,
                               (MotionBitmap & 0x2000) == 0x2000 ? 1 : 0,
                               (MotionBitmap & 0x4000) == 0x4000 ? 1 : 0,
                               (MotionBitmap & 0x8000) == 0x8000 ? 1 : 0
                           };
            }
        }

        [XmlIgnore]
        public List<int> CamerasInEvent
        {
            get
            {
                // This uses the same mapping, applied to EventBitmap. For example, 0x0010 sets
                // only index 4.
                return new List<int>
                           {
                               (EventBitmap & 0x0001) == 0x0001 ? 1 : 0,
                               (EventBitmap & 0x0002) == 0x0002 ? 1 : 0,
                               (EventBitmap & 0x0004) == 0x0004 ? 1 : 0,
                               (EventBitmap & 0x0008) == 0x0008 ? 1 : 0,
                               (EventBitmap & 0x0010) == 0x0010 ? 1 : 0,
                               (EventBitmap & 0x0020) == 0x0020 ? 1 : 0,
                               (EventBitmap & 0x0040) == 0x0040 ? 1 : 0,
                               (EventBitmap & 0x0080) == 0x0080 ? 1 : 0,
                               (EventBitmap & 0x0100) == 0x0100 ? 1 : 0,
                               (EventBitmap & 0x0200) == 0x0200 ? 1 : 0,
                               (EventBitmap & 0x0400) == 0x0400 ? 1 : 0,
                               (EventBitmap & 0x0800) == 0x0800 ? 1 : 0,
                               (EventBitmap & 0x1000) == 0x1000 ? 1 : 0,
                               (EventBitmap & 0x2000) == 0x2000 ? 1 : 0,
                               (EventBitmap & 0x4000) == 0x4000 ? 1 : 0,
                               (EventBitmap & 0x8000) == 0x8000 ? 1 : 0
                           };
            }
        }

        [XmlIgnore]
        public List<int> CamerasInVideoLoss
        {
            get
            {
                // This uses the same mapping, applied to VideoLossBitmap. For example, 0x00FF sets
                // indexes 0 to 7 and leaves 8 to 15 at zero.
                return new List<int>
                           {
                               (VideoLossBitmap & 0x0001) == 0x0001 ? 1 : 0,
                               (VideoLossBitmap & 0x0002) == 0x0002 ? 1 : 0,
                               (VideoLossBitmap & 0x0004) == 0x0004 ? 1 : 0,
                               (VideoLossBitmap & 0x0008) == 0x0008 ? 1 : 0,
                               (VideoLossBitmap & 0x0010) == 0x0010 ? 1 : 0,
                               (VideoLossBitmap & 0x0020) == 0x0020 ? 1 : 0,
                               (VideoLossBitmap & 0x0040) == 0x0040 ? 1 : 0,
                               (VideoLossBitmap & 0x0080) == 0x0080 ? 1 : 0,
                               (VideoLossBitmap & 0x0100) == 0x0100 ? 1 : 0,
                               (VideoLossBitmap & 0x0200) == 0x0200 ? 1 : 0,
                               (VideoLossBitmap & 0x0400) == 0x0400 ? 1 : 0,
                               (VideoLossBitmap & 0x0800) == 0x0800 ? 1 : 0,
                               (VideoLossBitmap & 0x1000) == 0x1000 ? 1 : 0,
                               (VideoLossBitmap & 0x2000) == 0x2000 ? 1 : 0,
                               (VideoLossBitmap & 0x4000) == 0x4000 ? 1 : 0,
                               (VideoLossBitmap & 0x8000) == 0x8000 ? 1 : 0
                           };
            }
        }
    }
}
