/*
 * Public-field record of one status report: service type, machine id, two timestamps, a status
 * message and an error flag.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    public class Heartbeat
    {
        public ServiceTypeEnum Type;

        public Guid MachineId;
        public DateTime Timestamp;

        public string StatusMessage;

        public bool HasError;

        public DateTime ServerTime;
    }
}
