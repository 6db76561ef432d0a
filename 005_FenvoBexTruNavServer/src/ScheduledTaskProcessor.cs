/*
 * Checks whether a scheduled task may run and marks it failed when it may not, and filters out
 * repeated device notifications. ScheduledTaskProcessor reads the device or camera from the task,
 * asks the coordinator for a permission check, and confirms the device still exists in the data
 * store. Every failure is written onto the task itself as a reason plus a Failed status, and the
 * caller reads the outcome from the returned flag. SpamFilter keeps the last notification of each
 * type for each device address and reports a new one as spam when it repeats that entry inside a
 * per-type time window.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using FenvoBex.TruNav;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Server;

using TruNav = FenvoBex.TruNav;

namespace FenvoBex.TruNav.Server
{
    using Hal = EvsaNia;

    /// <summary>
    /// ScheduledTaskProcessor checks that the current user may run a scheduled task.
    /// </summary>
    public class ScheduledTaskProcessor
    {
        /// <summary>
        /// The result is simply "status is not Failed", so a task that was already Failed before
        /// the call returns false even if every check passes. Task types not listed in the switch
        /// get no permission or device check at all.
        /// </summary>
        public bool AssertTaskPermissions(ScheduledTask scheduledTask, bool shouldUpdateEndtime)
        {
            if (shouldUpdateEndtime)
            {
                scheduledTask.EndTime = System.DateTime.Now;
            }
            Hal.Device device = null;
            Hal.Camera camera = null;
            try
            {
                switch (scheduledTask.Type)
                {
                    case ScheduledTaskTypeEnum.BulkConfiguration:
                        device = (scheduledTask as ScheduledTaskBulkConfiguration).Device;
                        // Any exception from a check, a SecurityException or otherwise, is caught
                        // below and turned into a failure reason and status rather than
                        // propagating.
                        Builder.CoordinatorPermissions.AssertHasPermissions(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Configure);
                        break;
                    case ScheduledTaskTypeEnum.FirmwareUpload:
                        device = (scheduledTask as ScheduledTaskFirmwareUpload).Device;
                        Builder.CoordinatorPermissions.AssertHasPermissions(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.Configure);
                        break;
                    case ScheduledTaskTypeEnum.VideoExport:
                        // Video exports are checked against the camera with the DigitalVideoExport
                        // permission, but the camera's device is still kept so that its existence
                        // is verified below.
                        device = (scheduledTask as ScheduledTaskVideoExport).Video.Camera.Device;
                        camera = (scheduledTask as ScheduledTaskVideoExport).Video.Camera;
                        Builder.CoordinatorPermissions.AssertHasPermissions(DirectoryNodeType.Camera, camera.Id, PermissionCodeEnum.DigitalVideoExport);
                        break;
                }
                if (device != null)
                {
                    // The device is looked up again by Id, so a device object that is still
                    // referenced by the task but has been removed from the data store fails the
                    // task with the DeviceNotFound text.
                    if (Builder.CoordinatorDataStore.GetDevice(device.Id) == null)
                    {
                        scheduledTask.FailureReason = CoordinatorText.GetText(TextId.DeviceNotFound);
                        scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
                    }
                }
            }
            catch (System.Security.SecurityException se)
            {
                scheduledTask.FailureReason = se.Message;
                scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
            }
            catch (System.Exception e)
            {
                scheduledTask.FailureReason = e.Message;
                scheduledTask.Status = ScheduledTaskStatusEnum.Failed;
            }
            return (scheduledTask.Status != ScheduledTaskStatusEnum.Failed);
        }

    }

    /// <summary>
    /// GroupEmailNotification is a helper class that matches a device, notification, and mode
    /// </summary>
    class GroupEmailNotification
    {
        /// <summary>
        /// Holds data only; nothing here fills in or checks these properties.
        /// </summary>
        public EvsaNia.Device Device { get; set; }
        public EvsaNia.Notification Notification { get; set; }
        public GroupNotificationType NotificationType { get; set; }
        public TruNav.Common.IntrusionPanel IntrusionPanel { get; set; }
        public TruNav.Common.AccessControlPanel AccessControlPanel { get; set; }
        public TruNav.Common.CustomNotification CustomNotification { get; set; }
    }

    public class SpamFilter
    {
        /// <summary>
        /// Keyed by device address. Each entry holds at most one stored notification per
        /// notification type, namely the one most recently admitted.
        /// </summary>
        private Dictionary<string, DeviceSpam> _spam = new Dictionary<string, DeviceSpam>();
        private bool _spamFilterEnabled = true;
        public bool SpamFilterEnabled { get { return _spamFilterEnabled; } set { _spamFilterEnabled = value; } }

        private DeviceSpam Get(string deviceAddress)
        {
            if (!_spam.ContainsKey(deviceAddress))
            {
                return null;
            }
            return _spam[deviceAddress];
        }

        /// <summary>
        /// True only when the stored notification of the same type for this address has an
        /// identical Message and the new one adds no camera numbers.
        /// </summary>
        private bool Contains(Hal.Notification notification)
        {
            var device = Get(notification.DeviceAddress);
            if (device == null)
            {
                return false;
            }
            Hal.Notification notificationTypeInDevice = device.Get(notification.Type);
            if (notificationTypeInDevice == null)
            {
                return false;
            }
            if (notificationTypeInDevice.Message != notification.Message)
            {
                return false;
            }
            if (NotificationContainsNewCameras(notification, notificationTypeInDevice))
            {
                return false;
            }

            return true;
        }

        private void Add(Hal.Notification notification)
        {
            // This stamps the caller's notification object itself, and that object is what gets
            // stored.
            notification.TimeOfArrival = System.DateTime.Now;

            DeviceSpam device;
            if (_spam.ContainsKey(notification.DeviceAddress))
            {
                device = _spam[notification.DeviceAddress];
            }
            else
            {
                device = new DeviceSpam();
                _spam.Add(notification.DeviceAddress, device);
            }

            // DeviceSpam.Add uses Dictionary.Add, which throws on a duplicate key, so an existing
            // type is overwritten through Update instead. Update is reached when the message
            // differed or new cameras appeared.
            if (device.Get(notification.Type) == null)
            {
                device.Add(notification.Type, notification);
            }
            else
            {
                device.Update(notification.Type, notification);
            }
        }

        /// <summary>
        /// Repeats the match rules of Contains but returns the stored notification, so its arrival
        /// time can be compared and refreshed.
        /// </summary>
        private Hal.Notification GetLastSpamLike(Hal.Notification notification)
        {
            if (!_spam.ContainsKey(notification.DeviceAddress))
            {
                return null;
            }

            var last = _spam[notification.DeviceAddress].Get(notification.Type);
            if (last == null)
            {
                return null;
            }

            if (last.Message != notification.Message)
            {
                return null;
            }

            if (NotificationContainsNewCameras(notification, last))
            {
                return null;
            }

            return last;
        }

        private bool NotificationContainsNewCameras(Hal.Notification newNotification, Hal.Notification lastNotification)
        {
            if (newNotification.CameraNumbers == null)
            {
                return false; //New does not have Camera Numbers, meaning no new cameras exist in the notification
            }

            if (lastNotification.CameraNumbers == null)
            {
                return true; //New has Camera Numbers but Last does not, so all of them are new
            }

            // For example, new cameras {1,3} against last {1,2} returns true because 3 is missing.
            // New cameras {1} against last {1,2} returns false.
            foreach (int cameraNumber in newNotification.CameraNumbers)
            {
                if (!lastNotification.CameraNumbers.Contains(cameraNumber))
                {
                    return true; //new camera found and is not in the last notification, this new notification has new camera numbers
                }
            }

            return false;
        }

        /// <summary>
        /// When the filter is disabled, nothing is recorded, so notifications that arrive in that
        /// period leave no entry behind for later comparisons.
        /// </summary>
        public bool IsSpam(Hal.Notification notification)
        {
            if (!SpamFilterEnabled)
            {
                return false;
            }

            if (!Contains(notification))
            {
                // A first or changed notification is stored and passed through. It becomes the
                // baseline that later repeats are measured against.
                Add(notification);
                return false;
            }

            //if notification is spam but outside of spam time, return false
            var last = GetLastSpamLike(notification);
            if (last == null)
            {
                return false;
            }
            // The new notification's own TimeOfArrival is used as it arrives, since only stored
            // notifications are stamped. With Motion, a 1 s window, a stored arrival at 0 s and a
            // repeat at 0.5 s give 0.5 s, which is not more than 1 s, so the repeat is spam. A
            // repeat at 2 s passes.
            if (notification.TimeOfArrival - last.TimeOfArrival > GetSpamTime(notification.Type))
            {
                // Only the stored entry's time is refreshed, not replaced by the new object. The
                // next window is therefore measured from now, and repeats closer than the window
                // are suppressed after each one that passes.
                last.TimeOfArrival = System.DateTime.Now;
                return false;
            }

            return true;
        }

        private TimeSpan GetSpamTime(Hal.NotificationType type)
        {
            // The VCA test runs first, so a type in the VCA range gets 1 s even if it were also
            // listed as access control.
            if (IsVcaNotification(type))
            {
                return TimeSpan.FromSeconds(1);
            }

            if (IsAccessControlNotification(type))
            {
                // A zero window means any repeat that arrives later than the stored one passes.
                // Only a repeat with an equal or earlier TimeOfArrival counts as spam.
                return TimeSpan.Zero;
            }

            switch (type)
            {
                case Hal.NotificationType.Motion:
                case Hal.NotificationType.Alarm:
                    return TimeSpan.FromSeconds(1);
                case Hal.NotificationType.DomeCameraCloseCode:
                    return TimeSpan.FromSeconds(5);
                case Hal.NotificationType.CameraVideoLoss:
                case Hal.NotificationType.CameraVideoLossCleared:
                    return TimeSpan.FromMinutes(1);
                default:
                    return TimeSpan.FromSeconds(5);
            }
        }

        private bool IsVcaNotification(Hal.NotificationType type)
        {
            // The bounds are exclusive, so VcaStart and VcaEnd themselves are not VCA types.
            // CameraErrorInProgram is added explicitly, outside the range.
            if ((int)type > (int)Hal.NotificationType.VcaStart && (int)type < (int)Hal.NotificationType.VcaEnd
                || type == Hal.NotificationType.CameraErrorInProgram)
            {
                return true;
            }

            return false;
        }

        private bool IsAccessControlNotification(Hal.NotificationType type)
        {
            switch (type)
            {
                case Hal.NotificationType.PanelOnline:
                case Hal.NotificationType.PanelOffline:
                case Hal.NotificationType.DoorOpen:
                case Hal.NotificationType.DoorIllegalOpen:
                case Hal.NotificationType.DoorRestored:
                case Hal.NotificationType.DoorForced:
                case Hal.NotificationType.AccessRequest:
                case Hal.NotificationType.LockChange:
                case Hal.NotificationType.DoorHeldOpen:
                case Hal.NotificationType.PanelTampered:
                case Hal.NotificationType.PanelUnTampered:
                case Hal.NotificationType.RoleChange:
                    return true;
                default:
                    return false;
            }
        }

        class DeviceSpam
        {
            public Dictionary<Hal.NotificationType, Hal.Notification> NotificationsByType = new Dictionary<Hal.NotificationType, Hal.Notification>();

            public void Add(Hal.NotificationType type, Hal.Notification notification)
            {
                // The key comes from notification.Type, not from the type parameter. A duplicate
                // key makes Dictionary.Add throw.
                NotificationsByType.Add(notification.Type, notification);
            }

            public void Update(Hal.NotificationType type, Hal.Notification notification)
            {
                NotificationsByType[notification.Type] = notification;
            }

            /// <summary>
            /// Returns null for an unseen type, which callers treat as "no previous notification".
            /// </summary>
            public Hal.Notification Get(Hal.NotificationType type)
            {
                if (!NotificationsByType.ContainsKey(type))
                {
                    return null;
                }
                return NotificationsByType[type];
            }
        }
    }
}
