/*
 * Holds raw status lists as received, together with three dictionaries of decoded changes keyed by
 * number: area statuses, sensor states and sensor enabled flags. UltraSyncNotification and
 * UltraSyncEvent are plain holders of notification lists and of a timestamped message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{  
    public class UltraSyncNotification
    {
        public string sid { get; set; }
        public List<int> area { get; set; }
        public List<int> zone { get; set; }

        public List<int> chime
        {
            get;
            set;
        }

        public bool IsArea { get; set; }
        public bool IsZone { get; set; }
        public bool IsChime { get; set; }
    }

    public class UltraSyncEvent
    {
        public int Id { get; set; }
        public string Message { get; set; }
        public DateTime EventTime { get; set; }
    }

    public class UltraSyncStatus
    {
        public string time { get; set; }
        public List<string> areas { get; set; }
        public List<string> zones { get; set; }
        public List<int> entry { get; set; }
        public List<int> exit { get; set; }
        public List<string> system { get; set; }
        public List<object> zwtmp { get; set; }

        /// <summary>
        /// One key can hold several area statuses at once, unlike the single SensorState per sensor
        /// key.
        /// </summary>
        public Dictionary<int, List<AreaStatus>> AreasChanged { get; set; }
        public Dictionary<int, SensorState> SensorsChanged { get; set; }
        public Dictionary<int, bool> SensorEnabled { get; set; }
  
        public UltraSyncStatus()
        {
            // Only the dictionaries are created here; the raw lists stay null until set.
            AreasChanged = new Dictionary<int, List<AreaStatus>>();
            SensorsChanged = new Dictionary<int, SensorState>(); 
            SensorEnabled = new Dictionary<int, bool>();
        }        
    }
}
