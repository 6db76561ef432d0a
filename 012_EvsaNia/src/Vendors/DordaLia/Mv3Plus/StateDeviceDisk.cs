/*
 * Holds a disk's recording start and end times, status, sizes in gigabytes and temperature; the
 * nullable fields default to null when unset.
 */
using System;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class StateDeviceDisk
    {
        public DateTime RecordingStartTime;
        public DateTime RecordingEndTime;

        public Mv3PlusHttpEnums.DiskStatus? DiskStatus = null;
        public float? DiskSizeInGb;
        public float? DiskUsedSizeInGb;
        public float DiskCapacityLeftInGb;
        public int DiskTemparatureInCelcius;
    }
}
