/*
 * Holds one recorder's values as settable properties, with its disks as a list of DiskInfo
 * entries.
 */
using System.Collections.Generic;

namespace DeviceManager.Discovery.Dtos
{
    public class DeviceSnmpInfo
    {
        public string IPAddress { get; set; }
        public string ServerPort { get; set; }
        public string SerialNumber { get; set; }
        public string TrapHost { get; set; }
        public string RecorderType { get; set; }
        public string Language { get; set; }
        public string NoofHDD { get; set; }
        /// <summary>
        /// Not initialised, so it stays null until assigned; NoofHDD is a separate string and is
        /// not kept in step with the list's count.
        /// </summary>
        public List<DiskInfo> Disks { get; set; }
    }

    public class DiskInfo
    {
        public string DiskIndex { get; set; }
        public string DiskStatus { get; set; }
        public double FreeSpace { get; set; }
        public double TotalCapacity { get; set; }
        public string DiskProperty { get; set; }
        public string DiskType { get; set; }
    }
}
