/*
 * Holds one timestamp for each kind of item, from cameras and devices to dashboards, with a
 * matching folder field where one exists. Every field starts at the local clock time when the
 * instance is constructed, so a new instance shows all kinds as active at that moment. The fields
 * are public and plain, with no locking or change tracking, and nothing here updates them after
 * construction.
 */
using System;
using System.Text;

namespace FenvoBex.TruNav.Common
{
    public class LastActivity
    {
        /// <summary>
        /// DateTime.Now gives local time with Kind set to Local, so comparing these values with UTC
        /// timestamps would be off by the time zone offset.
        /// </summary>
        public DateTime Camera = DateTime.Now;
        public DateTime CustomView = DateTime.Now;
        public DateTime Device = DateTime.Now;
        public DateTime DeviceFolder = DateTime.Now;
        public DateTime Diagnostic = DateTime.Now;
        public DateTime Group = DateTime.Now;
        public DateTime Licensing = DateTime.Now;
        public DateTime Map = DateTime.Now;
        public DateTime MapFolder = DateTime.Now;
        public DateTime Notification = DateTime.Now;
        public DateTime Ptz = DateTime.Now;
        public DateTime ScheduledTask = DateTime.Now;
        public DateTime Settings = DateTime.Now;
        public DateTime User = DateTime.Now;
        public DateTime WebSite = DateTime.Now;
        public DateTime WebSiteFolder = DateTime.Now;
        public DateTime AccessControlPanel = DateTime.Now;
        public DateTime AccessControlPanelFolder = DateTime.Now;
        public DateTime LogicalView = DateTime.Now;
        public DateTime LogicalViewFolder = DateTime.Now;
        public DateTime NotificationPurge = DateTime.Now;
        public DateTime IntrusionPanel = DateTime.Now;
        public DateTime IntrusionPanelFolder = DateTime.Now;
        public DateTime NetworkSwitchDevice = DateTime.Now;
        public DateTime NetworkSwitchDeviceFolder = DateTime.Now;
        public DateTime Decoder = DateTime.Now;
        public DateTime DecoderFolder = DateTime.Now;
        public DateTime LogicalEvent = DateTime.Now;
        public DateTime BookMark = DateTime.Now;
        public DateTime PeopleCountViews = DateTime.Now;
        public DateTime PeopleCountViewFolder = DateTime.Now;
        public DateTime PeopleCountChange = DateTime.Now;
        public DateTime Speaker = DateTime.Now;
        public DateTime SpeakerFolder = DateTime.Now;
        public DateTime ParkingZones = DateTime.Now;
        public DateTime ParkingZonesChange = DateTime.Now;
        public DateTime ParkingManagement = DateTime.Now;
        public DateTime GroupNotification = DateTime.Now;
        public DateTime DashBoard = DateTime.Now;
        public DateTime DashBoardHistory = DateTime.Now;
    
    }
}
