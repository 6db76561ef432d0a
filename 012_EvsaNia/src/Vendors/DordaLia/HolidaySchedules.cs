/*
 * Maps a HOLIDAY_SETTING XML document onto thirty fixed holiday slots for XmlSerializer, each slot
 * a Holiday holding three date strings and an optional recurrence value. Each XML element name is
 * bound to one public field by its attribute, so reading or writing the document needs no other
 * code.
 */
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia
{
    /// <summary>
    ///     Structure of the schedule recorded in xml
    /// </summary>
    [XmlRoot(ElementName = "HOLIDAY_SETTING", IsNullable = false)]
    public class HolidayDeserializedFromXml
    {
        /// <summary>
        /// Field numbers run one ahead of element numbers: Holiday1 reads HOLIDAY00 and Holiday30
        /// reads HOLIDAY29. Because every field starts as a new Holiday and the serializer assigns
        /// only elements it finds, a slot missing from the XML stays an empty Holiday rather than
        /// null.
        /// </summary>
        [XmlElement(ElementName = "HOLIDAY00")] public Holiday Holiday1 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY01")] public Holiday Holiday2 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY02")] public Holiday Holiday3 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY03")] public Holiday Holiday4 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY04")] public Holiday Holiday5 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY05")] public Holiday Holiday6 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY06")] public Holiday Holiday7 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY07")] public Holiday Holiday8 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY08")] public Holiday Holiday9 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY09")] public Holiday Holiday10 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY10")] public Holiday Holiday11 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY11")] public Holiday Holiday12 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY12")] public Holiday Holiday13 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY13")] public Holiday Holiday14 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY14")] public Holiday Holiday15 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY15")] public Holiday Holiday16 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY16")] public Holiday Holiday17 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY17")] public Holiday Holiday18 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY18")] public Holiday Holiday19 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY19")] public Holiday Holiday20 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY20")] public Holiday Holiday21 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY21")] public Holiday Holiday22 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY22")] public Holiday Holiday23 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY23")] public Holiday Holiday24 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY24")] public Holiday Holiday25 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY25")] public Holiday Holiday26 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY26")] public Holiday Holiday27 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY27")] public Holiday Holiday28 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY28")] public Holiday Holiday29 = new Holiday();
        [XmlElement(ElementName = "HOLIDAY29")] public Holiday Holiday30 = new Holiday();
    }

    /// <summary>
    /// One holiday entry; its members are filled from the child elements of a HOLIDAYnn element.
    /// </summary>
    public class Holiday
    {
        /// <summary>
        /// The three strings are kept exactly as they appear in the XML, with no parsing or format
        /// check, and stay null when their element is absent.
        /// </summary>
        [XmlElement(ElementName = "OT")] public string OnceDate;
        [XmlElement(ElementName = "MD")] public string AnuallyDate;
        [XmlElement(ElementName = "MW")] public string OnDayDate;

        /// <summary>
        /// Stays null when no RECUR element is present; otherwise the element text must match a
        /// member of the enum, or deserialization fails.
        /// </summary>
        [XmlElement(ElementName = "RECUR")] public Tvr20Enums.HolidayOccurrence? Occurrence = null;
    }
}
