/*
 * Holds the editable fields of one simulated notification, formats its number lists for display,
 * and converts it into the Notification type that the rest of the program handles. GetNotification
 * copies the basic fields and attaches an access control or intrusion info object chosen from the
 * base type. AdjustNotificationType then narrows Type from the SubType text through one of three
 * string switches. Only the four base types listed in AreSubTypesAvailableForType take a SubType,
 * and the same test decides whether ToString shows it. The class is also the element type that
 * XmlSerializer writes and reads for the saved list, so its public fields and the address property
 * define the file format.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Net;
using System.Net.NetworkInformation;
using EvsaNia;

namespace SelfHostWebServiceTestFixture
{
    /// <summary>
    /// XmlSerializer reads and writes every public field and property here, so renaming or retyping
    /// one changes the saved file layout.
    /// </summary>
    [Serializable]
    public class SimpleNotification
    {
        /// <summary>Event type of the notification.</summary>
        public NotificationType Type = NotificationType.Motion;

        /// <summary>Subtype of the notification avaliable for Intrusion Alarm and Access Control events.</summary>
        public string SubType = string.Empty;

        /// <summary>Ip address of the device that generated this notification.</summary>
        [XmlIgnore]
        public IPAddress DeviceAddress = IPAddress.Any;

        /// <summary>Fully qualified name of the device that generated this notification (server name included).</summary>
        public string Message = string.Empty;

        /// <summary>Camera numbers associated with the device that generated this notification.</summary>
        public List<int> Cameras = new List<int>();

        /// <summary>Input port numbers associated with the device that generated this notification.</summary>
        public List<int> Inputs = new List<int>();

        /// <summary>Intrusion Alarm Areas.
        /// 
        /// 
        /// It is just one area at this time, but this application can simulate multi areas
        /// possibilities in the future.
        /// </summary>
        public List<int> Areas = new List<int>();

        /// <summary>Intrusion Alarm Sensors.
        /// 
        /// 
        /// It is just one sensor at this time, but this application can simulate multi sensors
        /// possibilities in the future.
        /// </summary>
        public List<int> Sensors = new List<int>();

        /// <summary>
        /// Stands in for DeviceAddress in XML, because DeviceAddress is excluded with XmlIgnore.
        /// The address is saved as text under the element name IPAddress.
        /// </summary>
        [XmlElement("IPAddress")]
        public string IpAddressForXml
        {
            // A null address is written as an empty string, not left out.
            get { return DeviceAddress == null ? string.Empty : DeviceAddress.ToString(); }
            // Empty or missing text reads back as null, not IPAddress.Any. Text that
            // IPAddress.Parse rejects throws, and the exception escapes from deserialization of
            // the whole file.
            set { DeviceAddress = string.IsNullOrEmpty(value) ? null : IPAddress.Parse(value); }
        }

        /// <summary>
        /// CopyFrom copies this value, but GetNotification does not carry it into the Notification.
        /// </summary>
        public int DelayMs;

        /// <summary>
        /// DoorId, PersonId and PersonName reach the Notification only when its type name starts
        /// with AccessControl, where they fill an AccessControlInfo.
        /// </summary>
        public int DoorId;

        public int PersonId;

        public string PersonName;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create instances when the settings
        /// file is loaded.
        /// </summary>
        public SimpleNotification()
        {
        }

        /// <summary>
        /// The list fields are already empty new lists when this body runs, so the appends in
        /// CopyFrom give the copy the same entries in list objects of its own.
        /// </summary>
        public SimpleNotification(SimpleNotification notification)
        {
            CopyFrom(notification);
        }

        public override string ToString()
        {
            // For example, Motion prints only "Motion" even if SubType holds text, while
            // AccessControl prints the type, a comma and the SubType.
            if (!AreSubTypesAvailableForType(Type))
            {
                return Type.ToString();
            }

            return string.Format("{0}, {1}", Type, SubType);
        }

        /// <summary>
        /// This is the single list of base types that carry a SubType, used by both ToString and
        /// AdjustNotificationType. A type added here also needs a case in AdjustNotificationType's
        /// switch before its SubType has any effect.
        /// </summary>
        public static bool AreSubTypesAvailableForType(NotificationType type)
        {
            return (type == NotificationType.IntrusionAlarmEvent || 
                    type == NotificationType.IntrusionAlarmState ||
                    type == NotificationType.AudioAnalytics ||
                    type == NotificationType.AccessControl);
        }

        /// <summary>
        /// All four ...AsString helpers go through GetCommaSeparatedList, so each one sorts its
        /// underlying field list in place as a side effect.
        /// </summary>
        public string CamerasAsString()
        {
            return GetCommaSeparatedList(Cameras);
        }

        public string InputsAsString()
        {
            return GetCommaSeparatedList(Inputs);
        }

        public string AreasAsString()
        {
            return GetCommaSeparatedList(Areas);
        }

        public string SensorsAsString()
        {
            return GetCommaSeparatedList(Sensors);
        }

        private string GetCommaSeparatedList(List<int> list)
        {
            // A null list, which can come from deserialized data, is shown as an empty string.
            if (null == list)
            {
                return string.Empty;
            }

            // Sorts the caller's list itself rather than a copy, so the field's order stays
            // changed after it is displayed.
            list.Sort();

            // this is done to allow a human friendly listing in the server array
            StringBuilder sb = new StringBuilder();
            foreach (int i in list)
            {
                // Numbers are shown one-based. For example, stored [2, 0] sorts to [0, 2] and
                // prints as "1,3".
                sb.AppendFormat("{0}," , i + 1);
            }

            // Trimming removes the trailing comma left by the loop. An empty list gives an empty
            // string.
            return sb.ToString().Trim(",".ToCharArray());
        }

        public void CopyFrom(SimpleNotification notification)
        {
            // A null source leaves this instance unchanged.
            if (null == notification)
            {
                return;
            }

            // Scalar fields and the DeviceAddress reference are overwritten with the source's
            // values.
            Type = notification.Type;
            SubType = notification.SubType;
            DeviceAddress = notification.DeviceAddress;
            Message = notification.Message;
            DelayMs = notification.DelayMs;
            // Entries are appended to this object's own lists instead of replacing them, and those
            // lists stay separate objects from the source's lists.
            Cameras.AddRange(notification.Cameras);
            Inputs.AddRange(notification.Inputs);
            Areas.AddRange(notification.Areas);
            Sensors.AddRange(notification.Sensors);
            DoorId = notification.DoorId;
            PersonId = notification.PersonId;
            PersonName = notification.PersonName;
        }

        /// <summary>
        /// Builds the result from the parameter, not from this instance's fields. The Tag is chosen
        /// from the base type before AdjustNotificationType narrows Type, so a subtype never
        /// changes which info object gets attached.
        /// </summary>
        public Notification GetNotification(SimpleNotification simpleNotification)
        {
            Notification notification = new Notification(simpleNotification.Type);
            // A null address becomes an empty string.
            notification.DeviceAddress = simpleNotification.DeviceAddress == null ? string.Empty : simpleNotification.DeviceAddress.ToString();
            // The MAC address is always the text form of PhysicalAddress.None.
            notification.MacAddress = PhysicalAddress.None.ToString();
            notification.Message = simpleNotification.Message;
            // The timestamp is the local time of conversion, not the time the notification was
            // defined.
            notification.Timestamp = DateTime.Now;
            notification.CameraNumbers.AddRange(simpleNotification.Cameras);
            notification.PortInputs.AddRange(simpleNotification.Inputs);

            // Matching is by name prefix, so AccessControl and any enum member whose name begins
            // with AccessControl receive the door and person data.
            if (notification.Type.ToString().StartsWith(NotificationType.AccessControl.ToString()))
            {
                // create access control
                AccessControlInfo info = new AccessControlInfo();
                info.DoorId = simpleNotification.DoorId;
                info.PersonId = simpleNotification.PersonId;
                info.PersonName = simpleNotification.PersonName;
                notification.Tag = info;
            }

            // IntrusionAlarmState does not begin with IntrusionAlarmEvent, so state notifications
            // get no IntrusionDetectionInfo. Only type names that begin with IntrusionAlarmEvent
            // qualify.
            if (notification.Type.ToString().StartsWith(NotificationType.IntrusionAlarmEvent.ToString()))
            {
                // create intrusion alarm structure
                IntrusionDetectionInfo info = new IntrusionDetectionInfo();
                // The Areas and Sensors list objects themselves are handed over, so later changes
                // to those lists also show in the Tag.
                info.AreaIds = simpleNotification.Areas;
                info.SensorIds = simpleNotification.Sensors;
                notification.Tag = info;
            }

            // sub types handling
            AdjustNotificationType(notification, simpleNotification);

            return notification;
        }

        private void AdjustNotificationType(Notification notification, SimpleNotification simpleNotification)
        {
            // Types without subtypes keep the type they were created with.
            if (!AreSubTypesAvailableForType(simpleNotification.Type))
            {
                return;
            }

            switch (simpleNotification.Type)
                {
                        //
                        // Intrusion Alarm
                        //
                    case NotificationType.IntrusionAlarmEvent:
                    case NotificationType.IntrusionAlarmState:
                        AdjustNotificationTypeIntrusionAlarm(notification, simpleNotification);
                        break;

                        // audio analytics
                    case NotificationType.AudioAnalytics:
                        AdjustNotificationTypeVca(notification, simpleNotification);
                        break;

                        //
                        // Access Control
                        //
                    case NotificationType.AccessControl:
                        AdjustNotificationTypeAccessControl(notification, simpleNotification);
                        break;

                    // This branch cannot be reached, because the guard above lets only the four
                    // handled types through.
                    default:
                        //
                        // Shouldn't be here
                        //
                        break;
                }
            }

        /// <summary>
        /// A SubType that matches no case leaves notification.Type unchanged at its base type.
        /// </summary>
        private void AdjustNotificationTypeIntrusionAlarm(Notification notification, SimpleNotification simpleNotification)
        {
            // Each block checks the base type again, so only one of the two switches can apply to
            // a given notification.
            if (NotificationType.IntrusionAlarmEvent == simpleNotification.Type)
            {
                // Switching on a string requires the IntrusionConst members to be string
                // constants. The comparison is exact and case-sensitive, and a null SubType
                // matches no case.
                switch (simpleNotification.SubType)
                {
                    case IntrusionConst.CleanFail:
                        notification.Type = NotificationType.IntrusionAlarmEventCleanTestFail;
                        break;

                    case IntrusionConst.CleanPass:
                        notification.Type = NotificationType.IntrusionAlarmEventCleanTestPass;
                        break;

                    case IntrusionConst.Silent:
                        notification.Type = NotificationType.IntrusionAlarmEventSetupSilent;
                        break;

                    case IntrusionConst.Normal:
                        notification.Type = NotificationType.IntrusionAlarmEventSetupNormal;
                        break;

                    case IntrusionConst.Termination:
                        notification.Type = NotificationType.IntrusionAlarmEventSensorTermination;
                        break;

                    case IntrusionConst.WizardTestFinish:
                        notification.Type = NotificationType.IntrusionAlarmEventWizardTestFinished;
                        break;

                    case IntrusionConst.WizardTestPass:
                        notification.Type = NotificationType.IntrusionAlarmEventWizardTestPass;
                        break;

                    case IntrusionConst.WizardTestFail:
                        notification.Type = NotificationType.IntrusionAlarmEventWizardTestFail;
                        break;
                }
            }

            if (NotificationType.IntrusionAlarmState == simpleNotification.Type)
            {
                switch (simpleNotification.SubType)
                {
                    case IntrusionConst.AlarmBreach:
                        notification.Type = NotificationType.IntrusionAlarmStateAlarmBreach;
                        break;

                    case IntrusionConst.HardBreach:
                        notification.Type = NotificationType.IntrusionAlarmStateHardBreachState;
                        break;

                    case IntrusionConst.ExitTerminated:
                        notification.Type = NotificationType.IntrusionAlarmStateExitTerminated;
                        break;

                    case IntrusionConst.SilentCanceled:
                        notification.Type = NotificationType.IntrusionAlarmStateSilentCanceled;
                        break;

                    case IntrusionConst.AlarmVerified:
                        notification.Type = NotificationType.IntrusionAlarmStateAlarmVerified;
                        break;

                    case IntrusionConst.Terminate:
                        notification.Type = NotificationType.IntrusionAlarmStateSensorAutoTerminate;
                        break;

                    case IntrusionConst.Acknowledge:
                        notification.Type = NotificationType.IntrusionAlarmStateAlarmAcknowledged;
                        break;

                    case IntrusionConst.ArmFrom:
                        notification.Type = NotificationType.IntrusionAlarmStateArmedFrom;
                        break;

                    case IntrusionConst.Arm:
                        notification.Type = NotificationType.IntrusionAlarmStateArm;
                        break;

                    case IntrusionConst.Disarmed:
                        notification.Type = NotificationType.IntrusionAlarmStateDisarmed;
                        break;

                    case IntrusionConst.Custom:
                        notification.Type = NotificationType.IntrusionAlarmStateCustomState;
                        break;

                    case IntrusionConst.AuditEvent:
                        notification.Type = NotificationType.IntrusionAlarmStateAuditEvent;
                        break;

                    case IntrusionConst.Reminder:
                        notification.Type = NotificationType.IntrusionAlarmStateReminderAlarmOn;
                        break;

                    case IntrusionConst.Tamper:
                        notification.Type = NotificationType.IntrusionAlarmStateTamper;
                        break;

                    case IntrusionConst.DisarmAlarm:
                        notification.Type = NotificationType.IntrusionAlarmStateDisarmAlarm;
                        break;

                    case IntrusionConst.DisarmBypass:
                        notification.Type = NotificationType.IntrusionAlarmStateDisarmWithSensorBypass;
                        break;

                    case IntrusionConst.DisarmEntry:
                        notification.Type = NotificationType.IntrusionAlarmStateDisarmWithEntryDelay;
                        break;

                }
            }
        }

        private void AdjustNotificationTypeVca(Notification notification, SimpleNotification simpleNotification)
        {
            // This repeats the caller's switch and keeps the method correct if it is called
            // directly.
            if (simpleNotification.Type != NotificationType.AudioAnalytics)
            {
                return;
            }

            // The audio analytics subtypes are matched against IntrusionConst members, not against
            // a separate constants class.
            switch (simpleNotification.SubType)
            {
                case IntrusionConst.NonAlphaNumericKeyPressed:
                    notification.Type = NotificationType.AudioAnalyticsNonAlphaNumericKeyPressed;
                    break;

                case IntrusionConst.AlphaNumericKeyPressed:
                    notification.Type = NotificationType.AudioAnalyticsAlphaNumericKeyPressed;
                    break;

                case IntrusionConst.PostKeyPressedWithoutResponse:
                    notification.Type = NotificationType.AudioAnalyticsPostKeyPressedWithoutResponse;
                    break;
                case IntrusionConst.FanfarePlayed:
                    notification.Type = NotificationType.AudioAnalyticsFanfarePlayed;
                    break;

                case IntrusionConst.OpenDoor:
                    notification.Type = NotificationType.AudioAnalyticsOpenDoor;
                    break;
                case IntrusionConst.ConfirmationBeepPlayed:
                    notification.Type = NotificationType.AudioAnalyticsConfirmationBeepPlayed;
                    break;
                case IntrusionConst.AutomaticVCA:
                    notification.Type = NotificationType.AudioAnalyticsAutomaticVCA;
                    break;
                case IntrusionConst.StoreRangeFinderData:
                    notification.Type = NotificationType.AudioAnalyticsStoreRangeFinderData;
                    break;
                case IntrusionConst.RefreshRangeFinderData:
                    notification.Type = NotificationType.AudioAnalyticsRefreshRangeFinderData;
                    break;
                case IntrusionConst.SpotNotListenedAlert	:
                    notification.Type = NotificationType.AudioAnalyticsSpotNotListenedAlert;
                    break;

            }
        }

        private void AdjustNotificationTypeAccessControl(Notification notification, SimpleNotification simpleNotification)
        {
            // This repeats the caller's switch and keeps the method correct if it is called
            // directly.
            if (simpleNotification.Type != NotificationType.AccessControl)
            {
                return;
            }

            // AccessControlConst must supply string constants for these cases. Text that matches
            // none of them leaves the type as AccessControl.
            switch (simpleNotification.SubType)
            {
                case AccessControlConst.FirmwareUploadCompleted:
                    notification.Type = NotificationType.AccessControlFirmwareUploadCompleted;
                    break;

                case AccessControlConst.TimeSent:
                    notification.Type = NotificationType.AccessControlTimeSent;
                    break;

                case AccessControlConst.TimeSyncFailed:
                    notification.Type = NotificationType.AccessControlTimeSyncFailed;
                    break;

                case AccessControlConst.BatteryVoltageLow:
                    notification.Type = NotificationType.AccessControlBatteryVoltageLow;
                    break;

                case AccessControlConst.AccessGranted:
                    notification.Type = NotificationType.AccessControlAccessGranted;
                    break;

                case AccessControlConst.AccessDeniedAlarmOn:
                    notification.Type = NotificationType.AccessControlAccessDeniedAlarmOn;
                    break;

                case AccessControlConst.AccessDeniedAlarmOff:
                    notification.Type = NotificationType.AccessControlAccessDeniedAlarmOff;
                    break;

                case AccessControlConst.LockStatus:
                    notification.Type = NotificationType.AccessControlLockStatus;
                    break;

                case AccessControlConst.PersonnelConfig:
                    notification.Type = NotificationType.AccessControlPersonnelConfig;
                    break;

                case AccessControlConst.DoorEnabled:
                    notification.Type = NotificationType.AccessControlDoorEnabled;
                    break;


            }
        }
    }
}
