using System;
using System.Data;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Service heartbeats, the device count and the device cache, as the services and the
    /// service-status window call them.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        public void HeartbeatAdd(ServiceTypeEnum serviceType, Guid machineId, string statusMessage, bool hasError)
        {
            DataAdapter.HeartbeatAdd(serviceType, machineId, statusMessage, hasError);
        }

        /// <summary>The last heartbeat of the service on the machine, or null when it never beat.</summary>
        public Heartbeat HeartbeatGet(ServiceTypeEnum serviceType, Guid machineId)
        {
            DataSet dataSet = DataAdapter.HeartbeatGet(serviceType, machineId);
            DataTable table = dataSet.Tables[0];
            if (table.Rows.Count == 0)
                return null;

            DataRow row = table.Rows[0];
            return new Heartbeat
            {
                Type = serviceType,
                MachineId = machineId,
                Timestamp = Convert.ToDateTime(row["Timestamp"]),
                StatusMessage = Convert.ToString(row["StatusMessage"]),
                HasError = Convert.ToBoolean(row["HasError"]),
                ServerTime = Convert.ToDateTime(row["ServerTime"])
            };
        }

        public void DeviceGetCountAndLastTimestamp(out int count, out DateTime lastTimestamp)
        {
            DataAdapter.DeviceGetCountAndLastTimestamp(out count, out lastTimestamp);
        }

        /// <summary>Drops the cached device list; the next read builds it from the store again.</summary>
        public void DevicesClearCache()
        {
            _devices = null;
        }
    }
}
