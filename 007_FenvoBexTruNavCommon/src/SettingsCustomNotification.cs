/*
 * Holds user-defined notification settings that are serialized as XML: a root list of
 * notifications, each with a title, a time span in seconds and a list of conditions. Each
 * condition names its source with two ids whose meaning depends on the constructor used (device
 * and camera, panel and door, or an intrusion area or sensor with its panel), plus object-counting
 * thresholds and the notification types it watches. The kind flags and the last-occurrence map are
 * excluded from XML, so after deserialization the flags are false and the map is empty until first
 * read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    [Serializable()]
    public class SettingsCustomNotification
    {
        public List<CustomNotification> CustomNotifications = new List<CustomNotification>();
    }

    [Serializable()]
    public class CustomNotification
    {
        public string Title;
        public int TimeSpanInSeconds;
        public List<CustomNotificationCondition> NotificationConditions = new List<CustomNotificationCondition>();
    }

    [Serializable()]
    public class CustomNotificationCondition
    {
        public int DeviceIdOrPanelId;
        public int CameraIdOrDoorId;

        public int ObjectCountingEnterThreshold;
        public int ObjectCountingAvailableThreshold;
        public int ObjectCountingExitThreshold;

        [XmlIgnore]
        public bool IsAccessControl;
        [XmlIgnore]
        public bool IsIntrusionArea;
        [XmlIgnore]
        public bool IsIntrusionSensor;

        /// <summary>
        /// Must be set and hold distinct types before NotificationsOccurence is first read, since
        /// the map is seeded from it with Add.
        /// </summary>
        public List<NotificationType> NotificationTypes;

        [XmlIgnore]
        public Dictionary<NotificationType, DateTime> NotificationsOccurence
        {
            get
            {
                // An empty map means it has not been seeded, which is the state after XML
                // deserialization through the parameterless constructor; each listed type then
                // starts at DateTime.MinValue.
                if (_notificationsOccurence.Count == 0)
                {
                    foreach (NotificationType type in NotificationTypes)
                    {
                        _notificationsOccurence.Add(type, DateTime.MinValue);
                    }
                }
                return _notificationsOccurence;
            }
        }

        /// <summary>
        /// Public only as the backing store for NotificationsOccurence; callers should read through
        /// the property so the map gets seeded.
        /// </summary>
        [XmlIgnore]
        public Dictionary<NotificationType, DateTime> _notificationsOccurence = new Dictionary<NotificationType, DateTime>();

        public CustomNotificationCondition()
        {
        }

        public CustomNotificationCondition(Device device, Camera camera, List<NotificationType> types)
        {
            DeviceIdOrPanelId = device.Id;
            CameraIdOrDoorId = camera.Id;
            IsAccessControl = false;
            NotificationTypes = types;

            // Seeding here means conditions built in code have their map ready without relying on
            // the lazy path in NotificationsOccurence.
            _notificationsOccurence.Clear();
            foreach (NotificationType type in NotificationTypes)
            {
                _notificationsOccurence.Add(type, DateTime.MinValue);
            }
        }

        public CustomNotificationCondition(AccessControlPanel panel, AccessControlDoor door, List<NotificationType> types)
        {
            DeviceIdOrPanelId = panel.Id;
            CameraIdOrDoorId = door.Id;
            IsAccessControl = true;
            NotificationTypes = types;

            _notificationsOccurence.Clear();
            foreach (NotificationType type in NotificationTypes)
            {
                _notificationsOccurence.Add(type, DateTime.MinValue);
            }
        }

        public CustomNotificationCondition(IntrusionArea area, List<NotificationType> types)
        {
            // An intrusion area has no device id of its own, so its panel's id fills the first id
            // and the area's id fills the second.
            DeviceIdOrPanelId = area.Panel.Id;
            CameraIdOrDoorId = area.Id;
            IsIntrusionArea = true;
            NotificationTypes = types;

            _notificationsOccurence.Clear();
            foreach (NotificationType type in NotificationTypes)
            {
                _notificationsOccurence.Add(type, DateTime.MinValue);
            }
        }

        public CustomNotificationCondition(IntrusionSensor sensor, List<NotificationType> types)
        {
            DeviceIdOrPanelId = sensor.Panel.Id;
            CameraIdOrDoorId = sensor.Id;
            IsIntrusionSensor = true;
            NotificationTypes = types;

            _notificationsOccurence.Clear();
            foreach (NotificationType type in NotificationTypes)
            {
                _notificationsOccurence.Add(type, DateTime.MinValue);
            }
        }
    }
}
