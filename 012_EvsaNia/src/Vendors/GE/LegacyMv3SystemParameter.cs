/*
 * Builds three fixed lookup tables that pair a short code string with the text shown for it:
 * volume steps, video standards and daylight regions. The constructor fills all three once. The
 * read-only properties return those same list objects, so a caller that adds or removes entries
 * changes them for every later reader of that instance. Each entry keeps the code in Value and the
 * label in DisplayText.
 */
using System.Collections.Generic;

namespace EvsaNia.Vendors.GE
{
    internal class LegacyMv3SystemParameter
    {
        private List<MV3Parameters> _mv3Volume = new List<MV3Parameters>();
        private List<MV3Parameters> _mv3VideoStandard = new List<MV3Parameters>();
        private List<MV3Parameters> _mv3DaylightRegion = new List<MV3Parameters>();

        public List<MV3Parameters> Volume
        {
            get { return _mv3Volume; }
        }

        public List<MV3Parameters> VideoStandard
        {
            get { return _mv3VideoStandard; }
        }

        public List<MV3Parameters> DaylightRegion
        {
            get { return _mv3DaylightRegion; }
        }

        /// <summary>
        /// The three Init calls are independent and each appends to its own list, so calling one a
        /// second time would duplicate its entries.
        /// </summary>
        public LegacyMv3SystemParameter()
        {
            InitMV3Volume();
            InitVideoStandard();
            InitDaylightRegion();
        }

        /// <summary>
        /// There are 33 entries, with codes A–Z then a–g and labels from -128 to +128 in steps of
        /// 8. The entry at index i shows -128 + 8·i, so Q (index 16) shows 0 and g (index 32) shows
        /// +128. Codes are case-sensitive, because A and a are distinct entries. Labels are strings
        /// with an explicit + sign, not numbers.
        /// </summary>
        private void InitMV3Volume()
        {
            _mv3Volume.Add(new MV3Parameters("A", "-128"));
            _mv3Volume.Add(new MV3Parameters("B", "-120"));
            _mv3Volume.Add(new MV3Parameters("C", "-112"));
            _mv3Volume.Add(new MV3Parameters("D", "-104"));
            _mv3Volume.Add(new MV3Parameters("E", "-96"));
            _mv3Volume.Add(new MV3Parameters("F", "-88"));
            _mv3Volume.Add(new MV3Parameters("G", "-80"));
            _mv3Volume.Add(new MV3Parameters("H", "-72"));
            _mv3Volume.Add(new MV3Parameters("I", "-64"));
            _mv3Volume.Add(new MV3Parameters("J", "-56"));
            _mv3Volume.Add(new MV3Parameters("K", "-48"));
            _mv3Volume.Add(new MV3Parameters("L", "-40"));
            _mv3Volume.Add(new MV3Parameters("M", "-32"));
            _mv3Volume.Add(new MV3Parameters("N", "-24"));
            _mv3Volume.Add(new MV3Parameters("O", "-16"));
            _mv3Volume.Add(new MV3Parameters("P", "-8"));
            _mv3Volume.Add(new MV3Parameters("Q", "0"));
            _mv3Volume.Add(new MV3Parameters("R", "+8"));
            _mv3Volume.Add(new MV3Parameters("S", "+16"));
            _mv3Volume.Add(new MV3Parameters("T", "+24"));
            _mv3Volume.Add(new MV3Parameters("U", "+32"));
            _mv3Volume.Add(new MV3Parameters("V", "+40"));
            _mv3Volume.Add(new MV3Parameters("W", "+48"));
            _mv3Volume.Add(new MV3Parameters("X", "+56"));
            _mv3Volume.Add(new MV3Parameters("Y", "+64"));
            _mv3Volume.Add(new MV3Parameters("Z", "+72"));
            _mv3Volume.Add(new MV3Parameters("a", "+80"));
            _mv3Volume.Add(new MV3Parameters("b", "+88"));
            _mv3Volume.Add(new MV3Parameters("c", "+96"));
            _mv3Volume.Add(new MV3Parameters("d", "+104"));
            _mv3Volume.Add(new MV3Parameters("e", "+112"));
            _mv3Volume.Add(new MV3Parameters("f", "+120"));
            _mv3Volume.Add(new MV3Parameters("g", "+128"));
        }

        /// <summary>
        /// Each code is the first letter of its label, and PAL comes before NTSC in list order.
        /// </summary>
        private void InitVideoStandard()
        {
            _mv3VideoStandard.Add(new MV3Parameters("P", "PAL"));
            _mv3VideoStandard.Add(new MV3Parameters("N", "NTSC"));
        }

        private void InitDaylightRegion()
        {
            _mv3DaylightRegion.Add(new MV3Parameters("A", "USA"));
            _mv3DaylightRegion.Add(new MV3Parameters("M", "US2"));
        }

        /// <summary>
        /// Value holds the code and DisplayText the label. Both have setters, so an entry taken
        /// from a shared list can be changed in place.
        /// </summary>
        public class MV3Parameters
        {
            private string _value;
            private string _displayText;

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

            public string DisplayText
            {
                get { return _displayText; }
                set { _displayText = value; }
            }

            public MV3Parameters(string value, string display)
            {
                _value = value;
                _displayText = display;
            }
        }
    }
}
