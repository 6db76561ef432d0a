/*
 * Records last-updated times for a dashboard. Id starts at -1, and unset DateTime fields stay
 * DateTime.MinValue.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    public class DashBoardHistory
    {
        public int Id = -1;

        public DateTime DeviceStatusLastUpdated;
        public DateTime AuditHistoryLastUpdated;
        public DateTime ParkingManagementLastUpdated;
        public DateTime NotificationLastUpdated;
        public DateTime _RlmDateTime;
    }
}
