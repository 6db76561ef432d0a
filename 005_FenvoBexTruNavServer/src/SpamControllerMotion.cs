/*
 * Debounces motion notifications per device and camera: the first notification for a key raises
 * MotionStart, and later ones replace the stored copy and so refresh its Timestamp. A one-second
 * timer raises MotionEnd once a key's latest Timestamp is three or more seconds old, removing the
 * key and stopping the timer when none remain. End events come from the timer's thread-pool thread
 * and start events from the caller's thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Timers;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    public class SpamControllerMotion
    {
        private Timer _timer = null;
        private Dictionary<string, Notification> _motionNotifications = new Dictionary<string, Notification>();

        public delegate void NotificationsHandler(Notification notification);

        public event NotificationsHandler NotificationReceived;
        protected void FireNotificationReceived(Notification notification)
        {
            if (NotificationReceived == null) 
            {
                return;
            }

            NotificationReceived(notification);
        }


        public SpamControllerMotion()
        {
            _timer = new Timer();
            // AutoReset stays true, so TimerCheck runs every second from TimerStart until the last
            // key is removed.
            _timer.Interval = 1000;
            _timer.Elapsed += Timer_Elapsed;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerCheck();
        }

        public void AddNotification(Notification notification)
        {
            // A notification with no camera numbers tracks nothing, but the timer is still started
            // below.
            foreach (int camera in notification.CameraNumbers)
            {
                // The key ignores inputs: device address A with camera 3 gives A:3, so every
                // repeat for that camera within three seconds of the last extends a single motion
                // event.
                string address = $"{notification.DeviceAddress}:{camera}";
                // Each copy holds only this camera, so one notification for cameras 1 and 2 yields
                // two separately tracked events.
                Notification notif = CreateNotification(notification, camera);

                bool added = false;
                lock (_motionNotifications)
                {
                    if (_motionNotifications.ContainsKey(address))
                    {
                        // Replaced silently; only the first arrival for a key raises MotionStart.
                        _motionNotifications[address] = notif;
                    }
                    else
                    {
                        _motionNotifications.Add(address, notif);
                        added = true;
                    }
                }

                if (added)
                {
                    notif.Type = NotificationType.MotionStart;
                    notif.Message = CoordinatorText.GetText(TextId.SpamControllerMotionStart);
                    FireNotificationReceived(notif);
                }
            }

            TimerStart();
        }

        private void TimerCheck()
        {
            List<string> addresses;
            lock (_motionNotifications)
            {
                // The keys are copied so adds and removals can continue while the loop runs, and
                // each entry is read again under the lock.
                addresses = new List<string>(_motionNotifications.Keys);
            }

            foreach (string address in addresses)
            {
                Notification notification;

                lock (_motionNotifications)
                {
                    if (!_motionNotifications.TryGetValue(address, out notification))
                    {
                        continue;
                    }

                    // TotalSeconds is the whole elapsed time, not only the seconds component.
                    if (DateTime.Now.Subtract(notification.Timestamp).TotalSeconds < 3)
                    {
                        continue;
                    }

                    // Removed before MotionEnd is raised, so a notification arriving after this
                    // starts a new motion event with MotionStart.
                    _motionNotifications.Remove(address);
                    if (_motionNotifications.Count == 0)
                    {
                        TimerStop();
                    }
                }

                // This changes the stored copy that was just removed, and the event is raised
                // outside the lock.
                notification.Type = NotificationType.MotionEnd;
                notification.Message = CoordinatorText.GetText(TextId.SpamControllerMotionEnd);
                FireNotificationReceived(notification);
            }
        }

        private void TimerStart()
        {
            if (_timer.Enabled)
            {
                return;
            }

            _timer.Start();
        }

        private void TimerStop()
        {
            _timer.Stop();
            _timer.Enabled = false;
        }

        private Notification CreateNotification(Notification notification, int cameraNumber)
        {
            return new Notification(notification.Type)
            {
                DeviceAddress = notification.DeviceAddress,
                MacAddress = notification.MacAddress,
                PortOutputs = notification.PortOutputs,
                Tag = notification.Tag,
                TimeOfArrival = notification.TimeOfArrival,
                Timestamp = notification.Timestamp,
                CameraNumbers =
                {
                    cameraNumber
                }
            };
        }
    }
}
