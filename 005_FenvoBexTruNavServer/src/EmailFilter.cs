/*
 * Suppresses repeated notifications by remembering, for each device address and notification type,
 * when each message (per camera, if any) last got through. IsEmailSpam is the entry point: it
 * registers unseen devices and types and returns false, and otherwise hands off to
 * CheckNotificationDetails. That method decides using the stored arrival times.
 * GetNotificationFilter builds the stored records from a notification. State lives in one nested
 * dictionary that persists across calls, so results depend on earlier calls to this instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Timers;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server {
    public class EmailFilter {   

        /// <summary>
        /// Keyed by device address, then by notification type; each list holds one record per
        /// message/camera pair seen, stamped with the last arrival that was not judged spam.
        /// </summary>
        private Dictionary<string, Dictionary<NotificationType, List<NotificationFilter>>> NotificationDevices = 
            new Dictionary<string, Dictionary<NotificationType, List<NotificationFilter>>>();
        /// <summary>
        /// Overwritten on every IsEmailSpam call, so the window applied is always the one passed in
        /// the current call, not the one in force when a record was stored.
        /// </summary>
        private int _timeSpanInSeconds;
    
        /// <summary>
        /// Returns true only when a matching record already exists and its last accepted arrival is
        /// within timeSpanInSeconds; a first sighting of a device or type is recorded and reported
        /// as not spam.
        /// </summary>
        public bool IsEmailSpam(Notification notification, int timeSpanInSeconds) {            
            try
            {
                _timeSpanInSeconds = timeSpanInSeconds;

                // this endpoint has not been seen by this filter before
                if (!NotificationDevices.ContainsKey(notification.DeviceAddress)) {
                    List<NotificationFilter> allFilter;
                    allFilter = GetNotificationFilter(notification);
                    Dictionary<NotificationType, List<NotificationFilter>> newNotificationSpamDetection = new Dictionary<NotificationType, List<NotificationFilter>>();
                    newNotificationSpamDetection.Add(notification.Type, allFilter);
                    NotificationDevices.Add(notification.DeviceAddress, newNotificationSpamDetection);
                    return false;
                }

                return CheckNotificationType(notification);
            }
            catch(Exception ex)
            {
                // Any exception is logged and the notification is treated as not spam, so errors
                // let it through rather than dropping it.
                CoordinatorLogging.LogError(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.ToString(), ex);
                return false;
            }
        }

        private bool CheckNotificationType(Notification notification) {
            Dictionary<NotificationType, List<NotificationFilter>> deviceNotificationFilter = NotificationDevices[notification.DeviceAddress];

            // this notification type has not been seen from endpoint
            if (!deviceNotificationFilter.ContainsKey(notification.Type)) {
                List<NotificationFilter> notificationTypeFilter = GetNotificationFilter(notification);
                deviceNotificationFilter.Add(notification.Type, notificationTypeFilter);
                return false;
            }

            return CheckNotificationDetails(notification);
        }

        /// <summary>
        /// The first filter that matches decides the result; if none match, the notification's
        /// records are appended and it counts as new.
        /// </summary>
        private bool CheckNotificationDetails(Notification notification) {
            List<NotificationFilter> notificationTypeFilter = NotificationDevices[notification.DeviceAddress][notification.Type];

            foreach (NotificationFilter notificationFilter in notificationTypeFilter) {

                // Without camera numbers, only the message is compared, so a record stored for any
                // camera can match here.
                if (notification.CameraNumbers == null || notification.CameraNumbers.Count == 0) {
                    if (notificationFilter.Message == notification.Message) {
                        // we are within spam timeframe
                        if (DateTime.Now.Subtract(notificationFilter.TimeOfArrival).TotalSeconds <= _timeSpanInSeconds) {
                            return true;
                        }
                        notificationFilter.TimeOfArrival = DateTime.Now;
                        return false;
                    }
                }
                else {
                    // The first camera that matches decides for the whole notification; the
                    // remaining cameras are neither checked nor restamped.
                    foreach (int cameraNumber in notification.CameraNumbers) {
                        if (notificationFilter.Message == notification.Message && notificationFilter.CameraNumber == cameraNumber) {
                            // this is a spam occurrence
                            if (DateTime.Now.Subtract(notificationFilter.TimeOfArrival).TotalSeconds <= _timeSpanInSeconds)                         
                            {
                                return true;
                            }

                            // it's not spam so update the arrival time
                            notificationFilter.TimeOfArrival = DateTime.Now;
                            return false;
                        }
                    }
                }
            }

            // new type to add to this endpoint
            List<NotificationFilter> notificationFilters = GetNotificationFilter(notification);
            notificationTypeFilter.AddRange(notificationFilters);
            return false;
        }

        private List<NotificationFilter> GetNotificationFilter(Notification notification) {
            List<NotificationFilter> notificationFilterList = new List<NotificationFilter>();

            // Zero or one camera yields a single record; CameraNumber keeps its default of -1
            // unless exactly one camera is listed.
            if (notification.CameraNumbers == null || notification.CameraNumbers.Count <= 1) {
                NotificationFilter notificationFilter = new NotificationFilter();
                notificationFilter.Type = notification.Type;
                notificationFilter.TimeOfArrival = DateTime.Now;
                if (notification.CameraNumbers != null && notification.CameraNumbers.Count == 1) {
                    notificationFilter.CameraNumber = notification.CameraNumbers[0];
                }
                notificationFilter.Message = notification.Message;
                notificationFilter.DeviceAddress = notification.DeviceAddress;

                notificationFilterList.Add(notificationFilter);
                return notificationFilterList;
            }

            // With several cameras, one record per camera is created so each can be matched on its
            // own later.
            foreach (int cameraNumber in notification.CameraNumbers) {
                NotificationFilter notificationFilter = new NotificationFilter();
                notificationFilter.Type = notification.Type;
                notificationFilter.TimeOfArrival = DateTime.Now;
                notificationFilter.CameraNumber = cameraNumber;
                notificationFilter.Message = notification.Message;
                notificationFilter.DeviceAddress = notification.DeviceAddress;

                notificationFilterList.Add(notificationFilter);
            }
            return notificationFilterList;
        }

        private class NotificationFilter {
            public NotificationType Type;
            /// <summary>
            /// -1 marks a record created without a camera number.
            /// </summary>
            public int CameraNumber = -1;
            public DateTime TimeOfArrival;
            public string Message;
            public string DeviceAddress;
        }
    }
}
