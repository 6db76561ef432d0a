/*
 * Holds one snapshot of device diagnostic values as public fields; strings start empty,
 * ChannelCount, DiskCount and VideoStandard stay null until set, and DiskSizeinGb starts at zero.
 */
using System;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class StateDeviceDiagnostics
    {
        public string DeviceIPAddress = String.Empty;
        public string WirelessAddress = String.Empty;
        public string MacAddress = String.Empty;
        public string VehicleId = String.Empty;
        /// <summary>
        /// CurrentDateTime has no initializer, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime CurrentDateTime;
        public string FirmwareVersion = String.Empty;
        public string ModelName = String.Empty;
        public string SerialNumer = String.Empty;
        public string ActiveAlarm = String.Empty;
        public string CamerasInVideoloss = String.Empty;
        public int? ChannelCount = null;
        public int? DiskCount = null;
        public float DiskSizeinGb = 0;
        public string HddSerialNumber = String.Empty;
        public Mv3PlusHttpEnums.VideoStandard? VideoStandard;
    } // StateDeviceDiagnostics
}
