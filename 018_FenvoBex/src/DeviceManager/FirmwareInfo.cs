/*
 * Version split into major, minor and revision integers.
 */
using System;

namespace DeviceManager
{
    [Serializable]
    public class FirmwareInfo
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Rev { get; set; }
    }
}
