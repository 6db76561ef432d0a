using System;

namespace EvsaNia.Vendors.Hikvision
{
    // Small types of the Hikvision drivers that exist nowhere in the tree, declared from their
    // callers.

    /// <summary>
    /// Period of a queue management report. The values follow the order the statistics form puts
    /// them in its report-type list, whose selected index is cast back to this type.
    /// </summary>
    public enum QueueManagementReportType
    {
        Daily,
        Weekly,
        Monthly
    }

    /// <summary>
    /// Flow direction of an intersection analysis report; its name is sent to the camera. No
    /// caller in the tree names a member.
    /// </summary>
    public enum FlowInType
    {
    }

    /// <summary>One row of the device log as the system log view shows it.</summary>
    public class HikvisionDriverSystemLogEntry
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string MajorType { get; set; } = string.Empty;
        public string MinorType { get; set; } = string.Empty;
        public string CameraNumber { get; set; } = string.Empty;
        public string RemoteUser { get; set; } = string.Empty;
        public string RemoteHost { get; set; } = string.Empty;
        public string LocalUser { get; set; } = string.Empty;
        public string Info { get; set; } = string.Empty;
    }
}
