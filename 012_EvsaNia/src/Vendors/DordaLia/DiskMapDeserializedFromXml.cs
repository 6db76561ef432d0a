/*
 * Maps an XML reply with root element ack onto plain fields through XmlSerializer: a result code,
 * a CHANGE value and thirty-six fixed zone elements, ZONE00 to ZONE35, each read into a nested
 * DiskMapZone. Each zone carries ST, DS, FLAG and BLOCK values. FlagForAllChannels turns the FLAG
 * text into integers only when it is read. Callers deserialize a whole document at once and then
 * read the numbered zone fields directly.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

namespace EvsaNia.Vendors.DordaLia
{
    [XmlRoot(ElementName = "ack", IsNullable = false)]
    public class DiskMapDeserializedFromXml
    {
        /// <summary>
        /// XmlSerializer requires the result text to parse as an int. Non-numeric text makes
        /// Deserialize throw InvalidOperationException, and an absent element leaves the field at
        /// zero.
        /// </summary>
        [XmlElement(ElementName="result")]
        public int SuccessfullyObtainedResult;

        [XmlElement(ElementName="CHANGE")]
        public int ChangedDuringZoom;

        /// <summary>
        /// Every zone field starts as an empty DiskMapZone. A reply that omits a ZONE element
        /// therefore still leaves a non-null zone with zero numbers and a null FLAG string, rather
        /// than a null field.
        /// </summary>
        [XmlElement(ElementName="ZONE00")]
        public DiskMapZone DiskMapZone0 = new DiskMapZone();

        [XmlElement(ElementName="ZONE01")]
        public DiskMapZone DiskMapZone1 = new DiskMapZone();

        [XmlElement(ElementName="ZONE02")]
        public DiskMapZone DiskMapZone2 = new DiskMapZone();

        [XmlElement(ElementName="ZONE03")]
        public DiskMapZone DiskMapZone3 = new DiskMapZone();

        [XmlElement(ElementName="ZONE04")]
        public DiskMapZone DiskMapZone4 = new DiskMapZone();

        [XmlElement(ElementName="ZONE05")]
        public DiskMapZone DiskMapZone5 = new DiskMapZone();

        [XmlElement(ElementName="ZONE06")]
        public DiskMapZone DiskMapZone6 = new DiskMapZone();

        [XmlElement(ElementName="ZONE07")]
        public DiskMapZone DiskMapZone7 = new DiskMapZone();

        [XmlElement(ElementName="ZONE08")]
        public DiskMapZone DiskMapZone8 = new DiskMapZone();

        [XmlElement(ElementName="ZONE09")]
        public DiskMapZone DiskMapZone9 = new DiskMapZone();

        [XmlElement(ElementName="ZONE10")]
        public DiskMapZone DiskMapZone10 = new DiskMapZone();

        [XmlElement(ElementName="ZONE11")]
        public DiskMapZone DiskMapZone11 = new DiskMapZone();

        [XmlElement(ElementName="ZONE12")]
        public DiskMapZone DiskMapZone12 = new DiskMapZone();

        [XmlElement(ElementName="ZONE13")]
        public DiskMapZone DiskMapZone13 = new DiskMapZone();

        [XmlElement(ElementName="ZONE14")]
        public DiskMapZone DiskMapZone14 = new DiskMapZone();

        [XmlElement(ElementName="ZONE15")]
        public DiskMapZone DiskMapZone15 = new DiskMapZone();

        [XmlElement(ElementName="ZONE16")]
        public DiskMapZone DiskMapZone16 = new DiskMapZone();

        [XmlElement(ElementName="ZONE17")]
        public DiskMapZone DiskMapZone17 = new DiskMapZone();

        [XmlElement(ElementName="ZONE18")]
        public DiskMapZone DiskMapZone18 = new DiskMapZone();

        [XmlElement(ElementName="ZONE19")]
        public DiskMapZone DiskMapZone19 = new DiskMapZone();

        [XmlElement(ElementName="ZONE20")]
        public DiskMapZone DiskMapZone20 = new DiskMapZone();

        [XmlElement(ElementName="ZONE21")]
        public DiskMapZone DiskMapZone21 = new DiskMapZone();

        [XmlElement(ElementName="ZONE22")]
        public DiskMapZone DiskMapZone22 = new DiskMapZone();

        [XmlElement(ElementName="ZONE23")]
        public DiskMapZone DiskMapZone23 = new DiskMapZone();

        [XmlElement(ElementName="ZONE24")]
        public DiskMapZone DiskMapZone24 = new DiskMapZone();

        [XmlElement(ElementName="ZONE25")]
        public DiskMapZone DiskMapZone25 = new DiskMapZone();

        [XmlElement(ElementName="ZONE26")]
        public DiskMapZone DiskMapZone26 = new DiskMapZone();

        [XmlElement(ElementName="ZONE27")]
        public DiskMapZone DiskMapZone27 = new DiskMapZone();

        [XmlElement(ElementName="ZONE28")]
        public DiskMapZone DiskMapZone28 = new DiskMapZone();

        [XmlElement(ElementName="ZONE29")]
        public DiskMapZone DiskMapZone29 = new DiskMapZone();

        [XmlElement(ElementName="ZONE30")]
        public DiskMapZone DiskMapZone30 = new DiskMapZone();

        [XmlElement(ElementName="ZONE31")]
        public DiskMapZone DiskMapZone31 = new DiskMapZone();

        [XmlElement(ElementName="ZONE32")]
        public DiskMapZone DiskMapZone32 = new DiskMapZone();

        [XmlElement(ElementName="ZONE33")]
        public DiskMapZone DiskMapZone33 = new DiskMapZone();

        [XmlElement(ElementName="ZONE34")]
        public DiskMapZone DiskMapZone34 = new DiskMapZone();

        [XmlElement(ElementName="ZONE35")]
        public DiskMapZone DiskMapZone35 = new DiskMapZone();

        /// <summary>
        /// With no attribute, XmlSerializer maps this list to a wrapper element named DiskMapZones.
        /// The numbered ZONE elements above are not added to it.
        /// </summary>
        public List<DiskMapZone> DiskMapZones = new List<DiskMapZone>();

        /// <summary>
        /// Holds one zone's values as read from its ZONEnn element. ST, DS and BLOCK must hold
        /// integers, while FLAG is kept as raw text.
        /// </summary>
        public class DiskMapZone
        {
            [XmlElement(ElementName="ST")]
            public int StartTime;

            [XmlElement(ElementName="DS")]
            public int ds;

            [XmlElement(ElementName="FLAG")]
            public string FlagsForAllChannelsAsString;

            /// <summary>
            /// XmlIgnore keeps this computed list out of the XML, so the serializer neither reads
            /// nor writes it.
            /// </summary>
            [XmlIgnore]
            public List<int> FlagForAllChannels
            {
                get
                {
                    int intResult;
                    // Expects FlagsForAllChannelsAsString to be set, since Split is called on it
                    // directly. A new list is built on every read, so changes made to a returned
                    // list are not kept.
                    string[] theFlags = FlagsForAllChannelsAsString.Split(',');
                    List<int> returnList = new List<int>();
                    foreach (string aStr in theFlags)
                    {
                        // int.TryParse accepts surrounding spaces, so "1, 2,x" gives [1, 2, 0]. An
                        // empty FLAG string splits into one empty piece and gives [0].
                        if (int.TryParse(aStr, out intResult))
                        {
                            returnList.Add(intResult);
                        }
                        else
                        {
                            // A piece that fails to parse still takes a slot as 0, so later values
                            // keep the same positions they have in the comma-separated text.
                            returnList.Add(0);
                        }
                    }
                    return returnList;
                }
            }

            [XmlElement(ElementName="BLOCK")]
            public int BlockId;
        }
    }
}
