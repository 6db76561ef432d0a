/*
 * Holds one device's stored diagnostic reading as a flat record for display, with counts and flags
 * as numbers and every other reading as ready-made text. The class has no logic: it parses,
 * converts and checks nothing, so the code that fills it decides each value's format. Because it
 * is nested in CoordinatorDataStore, its simple name there resolves to this class before anything
 * in the imported EvsaNia namespace.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// One stored diagnostic reading of a device laid out for display (DeviceDiagnosticsPopulate): values as
        /// text, read from a Diagnostic row. The device layer's own reading is EvsaNia.DeviceDiagnostics.
        /// </summary>
        public class DeviceDiagnostics
        {
        /// <summary>The device id; the stored ConnectedStatus (1: the device responded).</summary>
        public int Id { get; set; }
        /// <summary>
        /// The device object is held beside the flat Id and DeviceTitle; nothing here keeps them in
        /// step, so whoever fills the record sets each one.
        /// </summary>
        public Device Device { get; set; }
        public string DeviceTitle { get; set; }
        /// <summary>
        /// This is stored as a number, while DeviceResponded below is a separate bool; the class
        /// derives neither from the other.
        /// </summary>
        public int IsDeviceConnected { get; set; }
        public int NumberOfCpus { get; set; }
        public int NumberOfPowerSupplies { get; set; }
        public int LogicalDiskCount { get; set; }
        public int PhysicalDiskCount { get; set; }
        public bool DeviceResponded { get; set; }
        public string HostName { get; set; }
        public string IpAddress { get; set; }
        public string SubnetMask { get; set; }
        public string Gateway { get; set; }
        public string MacAddress { get; set; }
        public string NicName { get; set; }
        public string NicType { get; set; }
        public string EquipmentName { get; set; }
        public string ModelName { get; set; }
        public string SerialNumber { get; set; }
        public string HardwareRevision { get; set; }
        public string FirmwareVersion { get; set; }
        public string BuildDate { get; set; }
        /// <summary>
        /// Times are kept as text, so sorting or comparing them compares strings, not times.
        /// </summary>
        public string DeviceDateTime { get; set; }
        public string MemorySize { get; set; }
        public string DiagnosticDateTime { get; set; }
        public string PowerOnDuration { get; set; }
        public string FanStatus { get; set; }
        public string DeviceTemperatureCelsius { get; set; }
        /// <summary>
        /// Both scales are held as given; no conversion between them happens here.
        /// </summary>
        public string DeviceTemperatureFahrenheit { get; set; }
        public string HddStatus { get; set; }
        public string HddTemperatureCelsius { get; set; }
        public string HddTemperatureFahrenheit { get; set; }
        public string HddCapacityGb { get; set; }
        public string RunningVoltages { get; set; }
        public string TotalDeviceHealth { get; set; }
        public string CurrentClientConnections { get; set; }
        public string CamerasInVideoLoss { get; set; }
        public string CamerasInAlarm { get; set; }
        public string FirstRecordedVideo { get; set; }
        public string LastRecordedVideo { get; set; }
        public string RecordingTimeLeft { get; set; }
        public string VideoStoredInDays { get; set; }
        public string VideoStoredInHours { get; set; }
        public string DeviceExportStatus { get; set; }
        public string LastPolling { get; set; }
        /// <summary>
        /// Each of these holds the values of all disks in one string. The code that fills it
        /// decides how they are joined, and nothing checks them against LogicalDiskCount or
        /// PhysicalDiskCount.
        /// </summary>
        public string LogicalDiskVolumeNames { get; set; }
        public string LogicalDiskDeviceNames { get; set; }
        public string LogicalDiskNumbers { get; set; }
        public string LogicalDiskSerialNumbers { get; set; }
        public string LogicalDiskTotalSpace { get; set; }
        public string LogicalDiskFreeSpace { get; set; }
        public string PhysicalDiskModelNames { get; set; }
        public string PhysicalDiskPartitionCount { get; set; }
        public string PhysicalDiskSizes { get; set; }
        public string RecordingStatus { get; set; }
        }
    }
}
