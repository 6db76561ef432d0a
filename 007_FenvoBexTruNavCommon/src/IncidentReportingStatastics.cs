/*
 * Holds a count for one notification type, named as text, from a start time.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    public class IncidentReportingStatastics
    {
       
        public string NotificationType { get; set; }
        public DateTime StartDatetime { get; set; }
        public int  Count { get; set; }
    }
}
