/*
 * Holds a time plus area, sensor, scene and area-option entries as lists of strings, all null
 * until set.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class UltraSyncSensorInfo
    {
        public string time { get; set; }
        public List<string> areas { get; set; }
        public List<string> sensors { get; set; }
        public List<string> scenes { get; set; }
        public List<string> areaopts { get; set; }
    }
}
