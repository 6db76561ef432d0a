/*
 * Names the diagnostic values a device reports, in groups that each open with a _Separator member.
 * Members take implicit values from their order, so inserting one renumbers everything after it.
 */
using System.Collections.Concurrent;

 

namespace FenvoBex.TruNav.Common
{
 public enum DiagnosticTypeEnum
 {
        _RlmDateTime,
        ConnectedStatus,

        #region NetworkInfo
        NetworkInfo_Separator,
        IPAddress,
        MACAddress,
        #endregion NetworkInfo

        #region SystemInfo
        SystemInfo_Separator,
        ModelName,
        SerialNumber,
        SWVersion,
        CurrentTime,
        #endregion SystemInfo

        #region SystemHealthInfo
        SystemHealthInfo_Separator,
        SystemHealth,
        SystemTemperatureCelsius,
        SystemTemperatureFahrenheit,
        DiskHealth,
        DiskTemperaturesCelsius,
        DiskTemperaturesFahrenheit,
        DiskCapacity,
        FanStatus,
        CurrentVideoLossMap,
        CurrentAlarmMap,
        NoOfConnections,
        #endregion SystemHealthInfo

        #region Recording Information
        /// <summary>
        /// The recording group has no separator member, so RecordStatus directly follows
        /// NoOfConnections and is numbered one higher.
        /// </summary>
        RecordStatus,
        RecordStartTime,
        RecordEndTime,
        RecordTimeLeft,
        NoOfDaysStored,
        RecordDuration,
        PowerOnDuration,
        ArchiveStatus,
        ArchiveTimeLeft,
        LastPolling,
        #endregion Recording Information
    }
}
