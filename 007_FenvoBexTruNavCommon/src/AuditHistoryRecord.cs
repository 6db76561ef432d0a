/*
 * Serializable audit entry: who did what on which device, when, with free-text details.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    [Serializable]
    public class AuditHistoryRecord
    {
        public string UserName;
        public string EventName;
        public string Device;
        public DateTime EventDateTime;
        public string Details;
    }
}
