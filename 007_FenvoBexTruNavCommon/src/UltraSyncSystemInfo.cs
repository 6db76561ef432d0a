/*
 * Holds system information as received: session, time, menu, area and zone lists, and further
 * values under their short names. None of the lists is created here, so each stays null until set.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    public class UltraSyncSystemInfo
    {
        public string sess { get; set; }
        public int un { get; set; }
        public string time { get; set; }
        public int prv { get; set; }
        public List<int> menu { get; set; }
        public List<int> area { get; set; }
        public List<int> zone { get; set; }
        public int config { get; set; }
        public int zwdevice { get; set; }
        public List<string> areas { get; set; }
        public List<string> zones { get; set; }
        public List<string> system { get; set; }
		public string tscale { get; set; }
		public int  toffset { get; set; }
    }
}
