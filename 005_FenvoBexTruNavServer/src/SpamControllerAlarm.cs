/*
 * Turns a stream of alarm-input notifications into start and end events per device, input and
 * camera. AddNotification splits each notification into one copy per input and camera pair. It
 * raises AlarmInputTriggerStart only for a key not yet tracked, and otherwise replaces the stored
 * copy, which refreshes its Timestamp. A one-second timer raises AlarmInputTriggerEnd for each key
 * whose latest Timestamp is at least three seconds old, and stops itself once nothing is tracked.
 * Start events are raised on the caller's thread and end events on the timer's thread-pool thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Timers;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Server
{
    public class SpamControllerAlarm
    {
        private Timer _timer = null;
        private Dictionary<string, Notification> _alarmNotifications = new Dictionary<string, Notification>();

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


        public SpamControllerAlarm()
        {
            _timer = new Timer();
            // Elapsed repeats every second until TimerStop, since AutoReset is left at its default
            // of true and no SynchronizingObject is set.
            _timer.Interval = 1000;
            _timer.Elapsed += Timer_Elapsed;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerCheck();
        }

        public void AddNotification(Notification notification)
        {
            int[] inputs = notification.PortInputs.ToArray();
            int[] cameras = notification.CameraNumbers.ToArray();

            foreach (int input in inputs)
            {
                if (cameras.Length == 0)
                {
                    // No cameras
                    string address = $"{notification.DeviceAddress}:{input}:{-1}";
                    // -1 marks the missing camera: device address A with input 2 gives the key
                    // A:2:-1, and ProcessNotification then adds no camera number.
                    ProcessNotification(address, notification, -1, input);
                }
                else
                {
                    // With cameras
                    foreach (int camera in cameras)
                    {
                        // Each input is paired with each camera, so inputs 1 and 2 with cameras 3
                        // and 4 give four keys.
                        string address = $"{notification.DeviceAddress}:{input}:{camera}";
                        ProcessNotification(address, notification, camera, input);
                    }
                }                
            }

            TimerStart();
        }

        private void ProcessNotification(string address, Notification notification, int camera, int alarm)
        {
            // The copy carries neither PortInputs nor CameraNumbers, so the lines below give it
            // exactly one input and at most one camera.
            Notification notif = CreateNotification(notification);

            notif.PortInputs.Add(alarm);
            if (camera >= 0)
            {
                notif.CameraNumbers.Add(camera);
            }

            bool added = false;
            lock (_alarmNotifications)
            {
                if (_alarmNotifications.ContainsKey(address))
                {
                    // A repeat replaces the stored copy without raising an event; its newer
                    // Timestamp pushes the end back.
                    _alarmNotifications[address] = notif;
                }
                else
                {
                    _alarmNotifications.Add(address, notif);
                    added = true;
                }
            }

            if (added)
            {
                notif.Type = NotificationType.AlarmInputTriggerStart;
                notif.Message = CoordinatorText.GetText(TextId.SpamControllerAlarmInputTriggeredStart);
                // Raised after the lock is released, so handlers run without holding the
                // dictionary lock.
                FireNotificationReceived(notif);
            }
        }

        private Notification CreateNotification(Notification notification)
        {
            return new Notification(notification.Type)
            {
                DeviceAddress = notification.DeviceAddress,
                MacAddress = notification.MacAddress,
                PortOutputs = notification.PortOutputs,
                Tag = notification.Tag,
                TimeOfArrival = notification.TimeOfArrival,
                Timestamp = notification.Timestamp
            };
        }

        private void TimerCheck()
        {
            List<string> addresses;
            lock (_alarmNotifications)
            {
                // Keys are snapshotted so the dictionary can change during the loop; each key is
                // then looked up again under the lock to get its newest copy.
                addresses = new List<string>(_alarmNotifications.Keys);
            }

            foreach (string address in addresses)
            {
                Notification notification;

                lock (_alarmNotifications)
                {
                    if (!_alarmNotifications.TryGetValue(address, out notification))
                    {
                        continue;
                    }

                    // TotalSeconds measures the whole gap, so a gap of one minute and two seconds
                    // reads as 62.
                    if (DateTime.Now.Subtract(notification.Timestamp).TotalSeconds < 3)
                    {
                        continue;
                    }

                    _alarmNotifications.Remove(address);
                    if (_alarmNotifications.Count == 0)
                    {
                        // Stopped while still under the lock, so an AddNotification that adds
                        // afterwards finds the timer disabled and restarts it.
                        TimerStop();
                    }
                }

                notification.Type = NotificationType.AlarmInputTriggerEnd;
                notification.Message = CoordinatorText.GetText(TextId.SpamControllerAlarmInputTriggeredEnd);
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
    }
}
