/*
 * Serializable firmware entry with a version string, device type, path and id.
 */
using System;

namespace DeviceManager
{
    [Serializable]
    public class Firmware
    {
        public string Version { get; set; }
        public string DeviceType { get; set; }
        public string Path { get; set; }
        public int Id { get; set; }
    }
}
