/*
 * Holds one timestamped health reading of a device, grouped into network, system, health, disk,
 * RAID and recording values, with nested types for single disk, fan and RAID entries. Nullable
 * numbers, times and durations let an unreported value stay apart from zero, while non-nullable
 * fields cannot tell an unreported value from zero or DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace EvsaNia
{
    /// <summary>
    /// One reading of a device's health: network, system, disks, RAID arrays and recording. A
    /// driver fills what its device reports; a value the device does not report stays null or
    /// empty.
    /// </summary>
    public partial class DeviceDiagnostics
    {
        /// <summary>
        /// The only constructor, so every reading is created with its time; all other values are
        /// assigned afterwards.
        /// </summary>
        public DeviceDiagnostics(DateTime timestamp)
        {
            Timestamp = timestamp;
        }

        /// <summary>
        /// The id of the stored reading; -1 until it is stored.
        /// </summary>
        public int Id { get; set; } = -1;
        public DateTime Timestamp { get; set; }
        public Device Device { get; set; }
        public string ResponseVersion { get; set; }
        /// <summary>
        /// PlayStatus and DdnsUpdateStatus are plain ints, so a reported zero and an unset value
        /// look the same.
        /// </summary>
        public int PlayStatus { get; set; }
        public string HistoryAlarmMap { get; set; }
        public string HistoryVideoLossMap { get; set; }
        /// <summary>
        /// Non-nullable, like DdnsUpdateDate and DeviceDateTime, so this reads DateTime.MinValue
        /// when a driver never sets it.
        /// </summary>
        public DateTime DhcpExpirationDate { get; set; }
        public int DdnsUpdateStatus { get; set; }
        public DateTime DdnsUpdateDate { get; set; }

        // Network
        public string HostName { get; set; }
        public string IpAddress { get; set; }
        public string IpAddressV6 { get; set; }
        public string SubnetMask { get; set; }
        public string SubnetMaskV6 { get; set; }
        public string Gateway { get; set; }
        public string GatewayV6 { get; set; }
        public string MacAddress { get; set; }
        public string MacAddressV6 { get; set; }
        public string NicName { get; set; }
        public string NicType { get; set; }

        // System
        public string EquipmentName { get; set; }
        public string ModelName { get; set; }
        public string SerialNumber { get; set; }
        public string EquipmentHardwareRevision { get; set; }
        public string FirmwareVersion { get; set; }
        /// <summary>
        /// Nullable, unlike DeviceDateTime below, so a missing firmware date stays null.
        /// </summary>
        public DateTime? FirmwareDateTime { get; set; }
        public DateTime DeviceDateTime { get; set; }
        public string EquipmentBuildDateTime { get; set; }
        public string EquipmentMemorySize { get; set; }
        public int? CpuCount { get; set; }
        public int? PowerSupplyCount { get; set; }
        public int? NumberOfConnections { get; set; }
        public int? NumberOfConnectionsLiveLimit { get; set; }
        public int? NumberOfConnectionsPlaybackLimit { get; set; }
        public TimeSpan? PowerOnDuration { get; set; }
        public VideoStandard VideoFormat { get; set; }

        // System health
        public string SystemHealthOverall { get; set; }
        public ConnectionStatus ConnectedStatus { get; set; }
        public int? SystemTemperatureC { get; set; }
        public string CamerasInAlarm { get; set; }
        public string CamerasInVideoLoss { get; set; }
        public string Voltages { get; set; }
        public string ActiveAlarms { get; set; }
        public string ActiveAccelerometerEvents { get; set; }
        public string AccelerometerStatus { get; set; }
        /// <summary>
        /// Starts empty so drivers can append fans directly; the Disks and Raids lists start empty
        /// the same way.
        /// </summary>
        public List<Fan> Fans { get; set; } = new List<Fan>();

        // Disks
        public int? LogicalDiskCount { get; set; }
        /// <summary>
        /// Each of these logical disk fields is a single string covering all disks, next to the
        /// structured Disks list.
        /// </summary>
        public string LogicalDiskVolumeNames { get; set; }
        public string LogicalDiskDeviceNames { get; set; }
        public string LogicalDiskNumbers { get; set; }
        public string LogicalDiskSerialNumbers { get; set; }
        public string LogicalDiskSizes { get; set; }
        public string LogicalDiskFreeSpaces { get; set; }
        public string PhysicalDiskPartitions { get; set; }
        public string SDStatus { get; set; }
        public List<Disk> Disks { get; set; } = new List<Disk>();
        public List<RaidArrayList> Raids { get; set; } = new List<RaidArrayList>();

        // Recording
        public RecordingStatus RecordingStatus { get; set; }
        public DateTime? RecordingStartTime { get; set; }
        public DateTime? RecordingEndTime { get; set; }
        public TimeSpan? RecordingDuration { get; set; }
        public TimeSpan? RecordingTimeLeft { get; set; }
        public TimeSpan? RecordingRetentionPeriod { get; set; }
        public float? RecordingCapacityTb { get; set; }
        public float? RecordingCapacityLeftTb { get; set; }
        public float? RecordingCapacityProtectedTb { get; set; }
        /// <summary>
        /// Has no initializer, so unlike the other lists it is null until a driver assigns it.
        /// </summary>
        public List<DirectoryInfo> RecordingFilePaths { get; set; }

        public partial class Disk
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public DiskStatus Health { get; set; }
            /// <summary>
            /// A plain float that reads zero when unset, while TemperatureC is nullable and can
            /// stay unknown.
            /// </summary>
            public float CapacityTb { get; set; }
            public int? TemperatureC { get; set; }
        }

        public partial class Fan
        {
            public string Status { get; set; }
        }

        public partial class RaidArrayList
        {
            public string ArrayName { get; set; }
            public DiskStatus Status { get; set; }
            public string Level { get; set; }
            /// <summary>
            /// Capacity and free space are independent floats, and nothing here checks that free
            /// space does not exceed capacity.
            /// </summary>
            public float CapacityTb { get; set; }
            public float FreeSpaceTb { get; set; }
            /// <summary>
            /// All member drives of the array are held in one string.
            /// </summary>
            public string HDDs { get; set; }
        }
    }
}
