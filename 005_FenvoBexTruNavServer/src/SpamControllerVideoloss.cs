/*
 * Debounces video-loss notifications per device and camera: the first notification for a key
 * raises VideolossStart, and later ones overwrite the stored copy and refresh its Timestamp. A
 * one-second timer raises VideolossEnd once five seconds have passed since the latest Timestamp,
 * then drops the key and stops when no key remains. The five-second window is longer than the
 * three seconds used by the motion and alarm controllers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Timers;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    public class SpamControllerVideoloss
    {
        private Timer _timer = null;
        private Dictionary<string, Notification> _videolossNotifications = new Dictionary<string, Notification>();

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

        public SpamControllerVideoloss()
        {
            _timer = new Timer();
            // With AutoReset left true this fires every second, on a thread-pool thread, until
            // TimerStop.
            _timer.Interval = 1000;
            _timer.Elapsed += Timer_Elapsed;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerCheck();
        }

        public void AddNotification(Notification notification)
        {
            foreach (int camera in notification.CameraNumbers)
            {
                // Keys are device address and camera, e.g. A:2; a notification with no cameras
                // adds nothing but still starts the timer.
                string address = $"{notification.DeviceAddress}:{camera}";
                Notification notif = CreateNotification(notification, camera);

                bool added = false;
                lock (_videolossNotifications)
                {
                    if (_videolossNotifications.ContainsKey(address))
                    {
                        // The newer copy keeps the event open, and no second VideolossStart is
                        // raised.
                        _videolossNotifications[address] = notif;
                    }
                    else
                    {
                        _videolossNotifications.Add(address, notif);
                        added = true;
                    }
                }

                if (added)
                {
                    notif.Type = NotificationType.VideolossStart;
                    notif.Message = CoordinatorText.GetText(TextId.SpamControllerVideolossStart);
                    FireNotificationReceived(notif);
                }
            }

            TimerStart();
        }

        private void TimerCheck()
        {
            List<string> addresses;
            lock (_videolossNotifications)
            {
                // Snapshot of the keys taken under the lock; each key is re-read below because
                // AddNotification may have replaced its copy meanwhile.
                addresses = new List<string>(_videolossNotifications.Keys);
            }

            foreach (string address in addresses)
            {
                Notification notification;

                lock (_videolossNotifications)
                {
                    if (!_videolossNotifications.TryGetValue(address, out notification))
                    {
                        continue;
                    }

                    // TotalSeconds measures the whole gap, so gaps of a minute or more do not wrap.
                    if (DateTime.Now.Subtract(notification.Timestamp).TotalSeconds < 5)
                    {
                        continue;
                    }

                    // Reached once the gap is five seconds or more. For example, a last Timestamp
                    // of 12:00:00 is removed at the first tick at or after 12:00:05, so the end
                    // follows the last notification by five to six seconds.
                    _videolossNotifications.Remove(address);
                    if (_videolossNotifications.Count == 0)
                    {
                        // Stopped inside the lock, so a later AddNotification sees the timer
                        // disabled and starts it again.
                        TimerStop();
                    }
                }

                notification.Type = NotificationType.VideolossEnd;
                notification.Message = CoordinatorText.GetText(TextId.SpamControllerVideolossEnd);
                // Raised outside the lock on the timer thread; handlers receive the removed copy
                // with its type and message changed.
                FireNotificationReceived(notification);
            }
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
    }
}
