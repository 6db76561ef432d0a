using System;
using System.Collections.Generic;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// A removable hard-drive caddy found by the caddy drivers' discovery: a device holding the
    /// recorder disk it was scanned from.
    /// </summary>
    public class HardDriveCaddy : Device
    {
        public List<HardDiskDrive> HardDiskDrives = new List<HardDiskDrive>();
    }

    /// <summary>One disk of a caddy: the SDK's disk number and its size.</summary>
    public class HardDiskDrive
    {
        public int Id;
        public int Number;
        public float CapacityTb;
        public DateTime StartTime;
        public DateTime EndTime;
    }
}
