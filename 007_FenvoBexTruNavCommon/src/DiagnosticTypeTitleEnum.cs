/*
 * Names the diagnostic titles, a wider set than DiagnosticTypeEnum, with network details, voltages
 * and per-disk entries but no separators. Values are implicit and the order differs from
 * DiagnosticTypeEnum, so a shared name has different numbers in the two enums. For example,
 * IPAddress is 1 here, after HostName at 0, but 3 in DiagnosticTypeEnum.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum DiagnosticTypeTitleEnum
    {
        #region NetworkInfo
        HostName,
        IPAddress,
        SubnetMask,
        Gateway,
        MACAddress,
        NicName,
        NicType,
        #endregion NetworkInfo

        #region SystemInfo
        EquipmentName,
        ModelName,
        SerialNumber,
        EquipmentHardwareRevision,
        SWVersion,
        EquipmentBuildTime,
        CurrentTime,
        EquipmentMemorySize,
        CpuCount,
        PowerSupplyCount,
        #endregion SystemInfo

        #region SystemHealthInfo
        /// <summary>
        /// _RlmDateTime and ConnectedStatus are 17 and 18 here, after seven network and ten system
        /// members, but 0 and 1 in DiagnosticTypeEnum.
        /// </summary>
        _RlmDateTime,

        ConnectedStatus,

        PowerOnDuration,

        FanStatus,
       
        SystemTemperatureCelsius,
        SystemTemperatureFahrenheit,

        DiskHealth,
        
        DiskTemperaturesCelsius,
        DiskTemperaturesFahrenheit,

        DiskCapacity,

        Voltages,

        SystemHealth,

        NoOfConnections,

        CurrentVideoLossMap,

        CurrentAlarmMap,
        #endregion SystemHealthInfo

        #region Recording Information
        RecordStatus,

        RecordStartTime,
        RecordEndTime,
        RecordTimeLeft,

        NoOfDaysStored,

        RecordDuration,

        ArchiveStatus,

        ArchiveTimeLeft,

        LastPolling,
        #endregion Recording Information

        #region Logical Disks
        /// <summary>
        /// The disk regions close the enum, so adding members here leaves every earlier value
        /// unchanged.
        /// </summary>
        LogicalDiskCount,
        LdVolumeNames,
        LdDeviceNames,
        LdDiskNumbers,
        LdSerialNumbers,
        LdTotalSpaces,
        LdFreeSpaces,
        #endregion

        #region Physical Disks
        PhysicalDiskCount,
        PdDiskSizes,
        PdModelNames,
        PdPartitionCounts,
        #endregion
    }
}
