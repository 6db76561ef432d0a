/*
 * Links a device with a firmware entry, a path, an integer progress percentage and an id.
 */
using System;

namespace DeviceManager
{
    [Serializable]
    public class DownloadInfo
    {
        public Device Device { get; set; }
        public string Path { get; set; }
        /// <summary>
        /// No range is enforced, so values outside 0–100 are stored unchanged.
        /// </summary>
        public int Percentage { get; set; }
        public int Id { get; set; }
        public Firmware Firmware { get; set; }
    }
}
