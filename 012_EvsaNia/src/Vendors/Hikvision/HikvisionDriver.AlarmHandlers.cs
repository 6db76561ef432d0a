/*
 * Converts native alarm records delivered by the device SDK into Notification objects and raises
 * them through FireNotificationReceived. Most handlers follow the same path: marshal alarmData
 * into a typed struct, pick localized text through CoordinatorText, marshal alarmSource into
 * NET_DVR_ALARMER for the address, MAC and serial number, and map the device channel with
 * DynamicCameraChannelNumberV40. They then stamp the time and fire. The device address must be
 * resolved before the timestamp is looked up, because GetDeviceDateTimeForNotifications is keyed
 * by that address. The JSON/XML handler instead reads the payload as text and dispatches on its
 * event type to separate processors.
 */
using System;
using EvsaNia.Vendors.Hikvision;

namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Runtime.InteropServices;
    using System.Xml.XPath;
    using System.Xml.Serialization;
    using System.Web.Script.Serialization;
    using System.Linq;


    public partial class HikvisionDriver : DeviceDriver
    {
        /// <summary>
        /// Handles the vca defocus detection.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleVcaDefocusDetection(IntPtr alarmSource, IntPtr alarmData)
        {
            // Copies the native struct at alarmData into a managed value; the pointer must
            // reference memory laid out as NET_DVR_DEFOCUS_ALARM or every field read below is
            // meaningless.
            NET_DVR_DEFOCUS_ALARM defocusAlarm = (NET_DVR_DEFOCUS_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_DEFOCUS_ALARM));
            // A zero Size is treated as an empty payload, and returning here means no notification
            // is raised for it.
            if (defocusAlarm.Size == 0)
            {
                return;
            }

            // Only the localized text and notification type are chosen here; address, MAC, camera
            // number and timestamp are all filled in by NotifyVcaAlarmMessage.
            string vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_Defocus);
            NotifyVcaAlarmMessage(alarmSource, vcaMsg, defocusAlarm.DevInfo, NotificationType.VcaDefocusDetection);
        }

        /// <summary>
        /// Handles the vca face detection.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleVcaFaceDetection(IntPtr alarmSource, IntPtr alarmData)
        {
            // Same marshal, size check and delegation pattern as the defocus handler, with the
            // face detection struct layout.
            NET_DVR_FACE_DETECTION faceDetectionAlarm = (NET_DVR_FACE_DETECTION)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_FACE_DETECTION));
            if (faceDetectionAlarm.Size == 0)
            {
                return;
            }

            string vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_FaceDetection);
            // DevInfo carries the channel that NotifyVcaAlarmMessage turns into a camera number.
            NotifyVcaAlarmMessage(alarmSource, vcaMsg, faceDetectionAlarm.DevInfo, NotificationType.VcaFaceDetection);
        }

        /// <summary>
        /// Handles the vca face snapshot alarm.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleVcaFaceSnapshotAlarm(IntPtr alarmSource, IntPtr alarmData)
        {
            // The payload is a face snapshot result, and it is raised with the VcaFaceCapture type
            // rather than the face detection type used by the handler above.
            NET_VCA_FACESNAP_RESULT faceDetectionAlarm = (NET_VCA_FACESNAP_RESULT)Marshal.PtrToStructure(alarmData, typeof(NET_VCA_FACESNAP_RESULT));
            if (faceDetectionAlarm.Size == 0)
            {
                return;
            }

            string vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_FaceSnapDetect);
            NotifyVcaAlarmMessage(alarmSource, vcaMsg, faceDetectionAlarm.DevInfo, NotificationType.VcaFaceCapture);
        }

        /// <summary>
        /// Handles the audio exception.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleAudioException(IntPtr alarmSource, IntPtr alarmData)
        {
            // Marshals the audio exception record; its AlarmType field selects the message text
            // below.
            NET_DVR_AUDIOEXCEPTION_ALARM audioException = (NET_DVR_AUDIOEXCEPTION_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_AUDIOEXCEPTION_ALARM));
            if (audioException.Size == 0)
            {
                return;
            }

            string vcaMsg = string.Empty;
            // AlarmType 1, 2 and 3 each choose their own text, and any other value returns without
            // notifying, so unrecognized subtypes are dropped. For example, AlarmType 2 yields the
            // mutation text.
            switch (audioException.AlarmType)
            {
                case 1:
                    vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioException);
                    break;
                case 2:
                    vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioMutation);
                    break;
                case 3:
                    vcaMsg = CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioDecibelDrop);
                    break;
                default:
                    return;
            }
            // All three accepted subtypes share NotificationType.VcaAudioException, which is the
            // type NotifyVcaAlarmMessage checks to apply its channel shift.
            NotifyVcaAlarmMessage(alarmSource, vcaMsg, audioException.DevInfo, NotificationType.VcaAudioException);
        }

        /// <summary>
        /// Returns true only when AlarmType is 1, so subtypes 2 and 3, which HandleAudioException
        /// does accept, report false here.
        /// </summary>
        private bool IsRecognizedAudioException(NET_DVR_AUDIOEXCEPTION_ALARM audioException)
        {
            bool retVal = false;
            if (audioException.AlarmType == 1)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Maps the detection target byte to text: 0 gives an empty string, 1 human, 2 vehicle, 3
        /// human and vehicle, and any other value the unknown text. For example, 7 yields the
        /// unknown text.
        /// </summary>
        private string GetVCAObjectTypeText(byte detectionTarget)
        {
            string retVal = string.Empty;
            if (detectionTarget == 0)
            {
                retVal = string.Empty;
            }
            else if (detectionTarget == 1)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Human);
            }
            else if (detectionTarget == 2)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Vehicle);
            }
            else if (detectionTarget == 3)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_HumanAndVehicle);
            }
            else
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Unknown);
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same byte-to-text mapping as GetVCAObjectTypeText but is a separate copy, so a
        /// change to one mapping does not carry over to the other.
        /// </summary>
        private string GetMotionObjectTypeText(byte detectionTarget)
        {
            string retVal = string.Empty;
            if (detectionTarget == 0)
            {
                retVal = string.Empty;
            }
            else if (detectionTarget == 1)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Human);
            }
            else if (detectionTarget == 2)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Vehicle);
            }
            else if (detectionTarget == 3)
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_HumanAndVehicle);
            }
            else
            {
                retVal = CoordinatorText.GetText(TextId.VcaAlarmMessage_Unknown);
            }

            return retVal;
        }

        /// <summary>
        /// Notifies the vca alarm message.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="vcaMsg">The vca message.</param>
        /// <param name="devInfo">The device information.</param>
        /// <param name="type">The type.</param>
        protected void NotifyVcaAlarmMessage(IntPtr alarmSource, string vcaMsg, NET_VCA_DEV_INFO devInfo, NotificationType type)
        {
            // The notification is built before the address is resolved; if no address can be found
            // the method returns and the notification is discarded unfired.
            Notification notification = new Notification(type);
            notification.Message = vcaMsg;
            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            // The instance created on the line above is immediately replaced by this marshalled
            // copy of the alarmer record.
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));
            // DeviceIpAddress is a fixed char buffer padded with NULs; trimming the trailing '\0'
            // characters leaves the address text, and an all-NUL buffer trims to empty.
            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // When the device address is empty the socket address is used instead; if that
                // also trims to empty there is no way to identify the sender, so nothing is fired.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            // The MAC is copied only when the validity flag is exactly 1; otherwise the
            // notification's MacAddress keeps whatever default Notification gives it.
            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // By default the camera channel is the IvmsChannel reported in the VCA device info.
            int channelOfOrigin = devInfo.IvmsChannel;
            if (notification.Type == NotificationType.VcaAudioException)
            {
                // For audio exceptions from devices whose serial contains either listed substring,
                // channels below StartIPChan are shifted into the IP channel range. For example,
                // StartIPChan 33 and IvmsChannel 2 give 33 + 2 - 1 = 34; channels at or above
                // StartIPChan are left unchanged.
                if (picAlarm.SerialNumber.Contains("TVR46") || picAlarm.SerialNumber.Contains("TVR16"))
                {
                    if (devInfo.IvmsChannel < picAlarm.StartIPChan)
                    {
                        channelOfOrigin = picAlarm.StartIPChan + devInfo.IvmsChannel - 1;
                    }
                }
            }

            // DynamicCameraChannelNumberV40 converts the device channel into the camera number
            // used in notifications, using the alarmer record; every handler here except video
            // quality diagnostics routes its channels through it.
            int correctedCameraNumber = DynamicCameraChannelNumberV40(channelOfOrigin, picAlarm);
            notification.CameraNumbers.Add(correctedCameraNumber);

            // This must run after DeviceAddress is set, because the device time lookup is keyed by
            // that address.
            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            // Raises the completed notification to the driver's subscribers.
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the alarm osborne hoffman receiver.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleAlarmOsborneHoffmanReceiver(IntPtr alarmSource, IntPtr alarmData)
        {
            // Marshals the OH receiver alarm record from alarmData.
            NET_DVR_OH_RECEIVER_ALARM ohAlarm = (NET_DVR_OH_RECEIVER_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_OH_RECEIVER_ALARM));

            // An empty record, with Size 0, is dropped without a notification.
            if (ohAlarm.Size == 0)
            {
                return;
            }

            // The defaults stand when the event type is not one of the named cases: a generic
            // intrusion alarm type with an empty label.
            NotificationType notificationType = NotificationType.OhIntrusionAlarm;
            string eventTypeString = string.Empty;
            string alarmZone = "N/A";

            // The raw AlarmType is cast to OH_EVENT_TYPE; each named member below selects both a
            // specific NotificationType and a localized label.
            OH_EVENT_TYPE alarmEventType = (OH_EVENT_TYPE)ohAlarm.AlarmType;
            switch (alarmEventType)
            {
                case OH_EVENT_TYPE.OH_EVENT_C:
                    notificationType = NotificationType.OhIntrusionArmingAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHArming);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_O:
                    notificationType = NotificationType.OhIntrusionDisarmingAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHDisarming);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_HEARTBEAT:
                    // A heartbeat event still produces a notification, but of the Heartbeat type
                    // rather than an intrusion type.
                    notificationType = NotificationType.Heartbeat;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHHeartbeat);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_BA:
                    notificationType = NotificationType.OhIntrusionBurglaryAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionBA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_EA:
                    notificationType = NotificationType.OhIntrusionExitAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionEA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_FA:
                    notificationType = NotificationType.OhIntrusionFireAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionFA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_GA:
                    notificationType = NotificationType.OhIntrusionGasAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionGA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_HA:
                    notificationType = NotificationType.OhIntrusionHoldupAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionHA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_JA:
                    notificationType = NotificationType.OhIntrusionUserCodeTamperAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionJA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_KA:
                    notificationType = NotificationType.OhIntrusionHighTemperatureAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionKA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_MA:
                    notificationType = NotificationType.OhIntrusionMedicalAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionMA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_PA:
                    notificationType = NotificationType.OhIntrusionPanicAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionPA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_QA:
                    notificationType = NotificationType.OhIntrusionEmergencyAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionQA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_TA:
                    notificationType = NotificationType.OhIntrusionTamperAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionTA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_UA:
                    notificationType = NotificationType.OhIntrusionGeneralAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionUA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_WA:
                    notificationType = NotificationType.OhIntrusionWaterAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionWA);
                    break;
                case OH_EVENT_TYPE.OH_EVENT_ZA:
                    notificationType = NotificationType.OhIntrusionLowTemperatureAlarm;
                    eventTypeString = CoordinatorText.GetText(TextId.NotificationTypeAlarmOHIntrusionZA);
                    break;
                // An unmatched value keeps OhIntrusionAlarm and labels itself with the enum's
                // ToString, which for a value with no named member is its number as digits, for
                // example "99".
                default:
                    eventTypeString = string.Format("{0}", alarmEventType.ToString());
                    break;
            }

            Notification notification = new Notification(notificationType);
            string detail = string.Empty;
            // The detail text is the label alone, or the label and AdditionalInfo joined by a
            // hyphen when extra info is present, giving "label-info".
            if (string.IsNullOrEmpty(ohAlarm.AdditionalInfo))
            {
                detail = eventTypeString;
            }
            else
            {
                detail = string.Format("{0}-{1}", eventTypeString, ohAlarm.AdditionalInfo);
            }

            // With a positive zone number the message uses the zoned template with detail, board
            // number and zone.
            if (ohAlarm.AlarmZoneNum > 0)
            {
                alarmZone = string.Format("{0}", ohAlarm.AlarmZoneNum);
                notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationAlarmOHMessage), detail,
                                                    ohAlarm.AlarmBoardNum, alarmZone);
            }
            else
            {
                // Without a zone the template receives the bare label, so AdditionalInfo appears
                // only in the zoned form of the message.
                notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationAlarmOHMessageNoZone), eventTypeString,
                                                    ohAlarm.AlarmBoardNum);
            }

            // Set the device address of the panel
            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            // The alarmer record supplies the panel's address, MAC and channel mapping data.
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));

            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // Falls back to the socket address; an empty result abandons the notification
                // before any camera numbers are collected.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            // MAC is copied only when the validity flag equals 1.
            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // Set after DeviceAddress because the device time lookup depends on it.
            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);

            // Set the actual panel camera numbers
            for (int i = 0; i < ohAlarm.VideoChannel.Length; i++)
            {
                // Each positive entry of VideoChannel is mapped and added, and zero entries are
                // skipped. For example, VideoChannel {3, 0, 5} adds two camera numbers, while an
                // all-zero array leaves CameraNumbers empty.
                if (ohAlarm.VideoChannel[i] > 0)
                {
                    int actualCamAssignment = DynamicCameraChannelNumberV40(ohAlarm.VideoChannel[i], picAlarm);
                    notification.CameraNumbers.Add(actualCamAssignment);
                }
            }

            // Raises the panel notification with whatever camera numbers were collected, possibly
            // none.
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the alarm pdc people counting.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleAlarmPdcPeopleCounting(IntPtr alarmSource, IntPtr alarmData)
        {
            // Marshals the people counting record from alarmData.
            NET_DVR_PDC_ALARM_INFO pdcAlarm
                = (NET_DVR_PDC_ALARM_INFO)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_PDC_ALARM_INFO));

            // An empty record with Size 0 is ignored.
            if (pdcAlarm.Size == 0)
            {
                return;
            }

            // Mode 1 is a heartbeat and produces no notification, so only the other modes reach
            // the code below.
            if (pdcAlarm.Mode == 1)
            {
                // Heartbeat mode.
                return;
            }

            // The message template receives the enter and leave counts, and the same counts are
            // attached as an ObjectCountInfo in Tag for consumers that need the numbers rather
            // than text.
            Notification notification = new Notification(NotificationType.ObjectCounting);
            notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationAlarmObjectCounting), pdcAlarm.EnterNum, pdcAlarm.LeaveNum);
            ObjectCountInfo info = new ObjectCountInfo(pdcAlarm.EnterNum, pdcAlarm.LeaveNum);
            notification.Tag = info;

            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));

            // Unlike the VCA path, the camera number is added before the address check, but an
            // address failure below still discards the whole notification.
            int correctedCameraNumber = DynamicCameraChannelNumberV40(pdcAlarm.Channel, picAlarm);
            notification.CameraNumbers.Add(correctedCameraNumber);

            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // Socket address fallback; if both addresses are empty the count is not reported.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // Mode 0 takes its timestamp from the frame's relative time through ParseTime; any
            // other mode that reaches here uses the start of the statistics period.
            if (pdcAlarm.Mode == 0)
            {
                // Handle the notification timestamp.
                notification.Timestamp = ParseTime(pdcAlarm.StatModeParam.FrameTime.RelativeTime);
            }
            else
            {
                // The period start is copied field by field into a DateTime; the DateTime
                // constructor throws ArgumentOutOfRangeException for out-of-range fields such as
                // month 0.
                NET_DVR_TIME dvrTime = pdcAlarm.StatModeParam.StaticTime.tmStart;
                notification.Timestamp = new DateTime((int)dvrTime.dwYear, (int)dvrTime.dwMonth, (int)dvrTime.dwDay,
                                                        (int)dvrTime.dwHour, (int)dvrTime.dwMinute, (int)dvrTime.dwSecond);
            }

            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the fire detection alarm.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleFireDetectionAlarm(IntPtr alarmSource, IntPtr alarmData)
        {
            // This handler has no Size check, so every record that arrives is turned into a
            // notification if an address can be found.
            NET_DVR_FIREDETECTION_ALARM firedetectionAlarm
                = (NET_DVR_FIREDETECTION_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_FIREDETECTION_ALARM));

            string alarmSubType = string.Empty;
            // Subtype 1 and subtype 2 have their own texts, and every other value, including 0,
            // falls back to the fire source text.
            switch (firedetectionAlarm.AlarmSubType)
            {
                case 1:
                    alarmSubType = CoordinatorText.GetText(TextId.NotificationFireSmokeDetectionAlarm);
                    break;
                case 2:
                    alarmSubType = CoordinatorText.GetText(TextId.NotificationFireAndSmokeDetectionAlarm);
                    break;
                default:
                    alarmSubType = CoordinatorText.GetText(TextId.NotificationFireSourceDetectionAlarm);
                    break;
            }

            // Raised as a generic Alarm; the subtype and maximum temperature appear only in the
            // message text.
            Notification notification = new Notification(NotificationType.Alarm);
            notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationFireAlarmDetectionMessage),
                                                            alarmSubType, firedetectionAlarm.FireMaxTemperature);

            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));
            int correctedCameraNumber = 0;
            // An IvmsChannel of 0 means the channel is taken from the Channel field; otherwise
            // IvmsChannel takes precedence.
            if (firedetectionAlarm.DevInfo.IvmsChannel == 0)
            {
                correctedCameraNumber = DynamicCameraChannelNumberV40(firedetectionAlarm.DevInfo.Channel, picAlarm);
            }
            else
            {
                correctedCameraNumber = DynamicCameraChannelNumberV40(firedetectionAlarm.DevInfo.IvmsChannel, picAlarm);
            }

            notification.CameraNumbers.Add(correctedCameraNumber);

            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // Socket address fallback; an empty result drops the fire alarm.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // Timestamp comes from the device time lookup for this address.
            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the thermometry difference alarm.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleThermometryDifferenceAlarm(IntPtr alarmSource, IntPtr alarmData)
        {
            // Marshals the temperature difference alarm; there is no Size check before it is used.
            NET_DVR_THERMOMETRY_DIFF_ALARM thermometryDiffAlarm = (NET_DVR_THERMOMETRY_DIFF_ALARM)Marshal.PtrToStructure(
                                                                            alarmData,
                                                                            typeof(NET_DVR_THERMOMETRY_DIFF_ALARM));

            string ruleCalibType = string.Empty;
            // RuleCalibType 1 is a region rule and 2 a line rule; any other value is reported as a
            // point rule.
            switch (thermometryDiffAlarm.RuleCalibType)
            {
                case 1:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryRegionRule);
                    break;
                case 2:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryLineRule);
                    break;
                default:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryPointRule);
                    break;
            }

            Notification notification = new Notification(NotificationType.Alarm);
            notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationThermometryDiffAlarmMessage),
                                                ruleCalibType, thermometryDiffAlarm.CurrTemperature);
            // The message spans two lines, the current temperature with the rule type and then the
            // configured rule temperature.
            notification.Message += Environment.NewLine;
            notification.Message += string.Format(CoordinatorText.GetText(TextId.NotificationThermometryAlarmSetTemperature),
                                                thermometryDiffAlarm.RuleTemperature);

            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));

            // The Channel field is mapped directly to a camera number, with no IvmsChannel
            // alternative.
            int correctedCameraNumber = DynamicCameraChannelNumberV40(thermometryDiffAlarm.Channel, picAlarm);
            notification.CameraNumbers.Add(correctedCameraNumber);

            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // Falls back to the socket address and abandons the notification if that is empty
                // too.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // Timestamp is looked up by the address resolved above.
            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the thermometry alarm.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleThermometryAlarm(IntPtr alarmSource, IntPtr alarmData)
        {
            // Marshals the absolute temperature alarm; it is processed like the difference alarm
            // above but uses its own message template.
            NET_DVR_THERMOMETRY_ALARM thermometryAlarm = (NET_DVR_THERMOMETRY_ALARM)Marshal.PtrToStructure(
                                                                   alarmData,
                                                                   typeof(NET_DVR_THERMOMETRY_ALARM));

            string ruleCalibType = string.Empty;
            // Same rule type mapping as the difference alarm: 1 region, 2 line, anything else
            // point.
            switch (thermometryAlarm.RuleCalibType)
            {
                case 1:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryRegionRule);
                    break;
                case 2:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryLineRule);
                    break;
                default:
                    ruleCalibType = CoordinatorText.GetText(TextId.NotificationThermometryPointRule);
                    break;
            }

            Notification notification = new Notification(NotificationType.Alarm);
            notification.Message = string.Format(CoordinatorText.GetText(TextId.NotificationThermometryAlarmMessage),
                                                            ruleCalibType, thermometryAlarm.CurrTemperature);
            // Appends the configured rule temperature on a second line.
            notification.Message += Environment.NewLine;
            notification.Message += string.Format(CoordinatorText.GetText(TextId.NotificationThermometryAlarmSetTemperature),
                                                            thermometryAlarm.RuleTemperature);

            NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
            picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));

            // Converts the reported channel into a camera number.
            int correctedCameraNumber = DynamicCameraChannelNumberV40(thermometryAlarm.Channel, picAlarm);
            notification.CameraNumbers.Add(correctedCameraNumber);

            string deviceAddress = new string(picAlarm.DeviceIpAddress);
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                // Socket address fallback; an empty address drops the alarm.
                deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                if (deviceAddress.Length > 0)
                {
                    notification.DeviceAddress = deviceAddress;
                }
                else
                {
                    return;
                }
            }
            else
                notification.DeviceAddress = deviceAddress;

            if (picAlarm.MacAddressValid == 1)
                notification.MacAddress = picAlarm.MacAddress;

            // Device time lookup keyed by the resolved address.
            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Handles the video quality diagnostics.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleVideoQualityDiagnostics(IntPtr alarmSource, IntPtr alarmData)
        {
            // The alarmer record is marshalled, but the address used below comes from the
            // diagnostics record instead.
            NET_DVR_ALARMER picAlarm
                = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));

            NET_DVR_VQD_ALARM vqdAlarm = (NET_DVR_VQD_ALARM)Marshal.PtrToStructure(alarmData, typeof(NET_DVR_VQD_ALARM));



            Notification notification = new Notification(NotificationType.VideoQualityDiagnostics);

            // An empty string marks an event type with no text, and such events are dropped before
            // any address work.
            string notificationString = VideoQualityDiagnsoticsNotification((int)vqdAlarm.dwEventType);
            if (notificationString == string.Empty)
            {
                return;
            }
            notification.Message = notificationString;

            // Camera number 0 is added as is, without DynamicCameraChannelNumberV40, so this
            // notification is not tied to a mapped channel.
            notification.CameraNumbers.Add(0);

            // The address comes from the diagnostics record's DevIP with trailing NULs trimmed.
            // There is no socket address fallback, and no MAC is set.
            string deviceAddress = vqdAlarm.DeviceInfo.DevIP.IpAddress;
            deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
            if (string.IsNullOrEmpty(deviceAddress))
            {
                return;
            }
            else
                notification.DeviceAddress = deviceAddress;

            notification.Timestamp = GetDeviceDateTimeForNotifications(notification.DeviceAddress);
            FireNotificationReceived(notification);
        }

        /// <summary>
        /// Gets the notification time of the message.
        /// </summary>
        /// <param name="time">The date time in NET_DVR_TIMEEX format.</param>
        /// <returns>The converted time as a date time object.</returns>
        private DateTime GetNotificationTime(int time)
        {
            // Each GetTimeEx helper receives the whole value and returns one component. Any
            // exception from a helper or from the DateTime constructor falls back to the current
            // local time.
            try
            {
                uint year = (uint)time;
                uint month = (uint)time;
                uint day = (uint)time;
                uint hour = (uint)time;
                uint minute = (uint)time;
                uint second = (uint)time;
                return new DateTime(HikvisionInterop.GetTimeExYear(year), HikvisionInterop.GetTimeExMonth(month),
                        HikvisionInterop.GetTimeExDay(day), HikvisionInterop.GetTimeExHour(hour), HikvisionInterop.GetTimeExMinute(minute),
                        HikvisionInterop.GetTimeExSecond(second));
            }
            catch
            {
                // The fallback is local time, not device time.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Generate notification text for VQD notifications.
        /// </summary>
        /// <param name="type">
        /// Notification type from camera event
        /// </param>
        /// <returns>
        /// Token string property, based on localization.
        /// </returns>
        private string VideoQualityDiagnsoticsNotification(int type)
        {
            // Codes 1 to 7, 11 to 13 and 15 to 19 have texts. Any other code, such as 0, 8 or 14,
            // returns an empty string, which HandleVideoQualityDiagnostics treats as a signal to
            // drop the event.
            string retVal;
            switch (type)
            {
                case 1:
                    retVal = CoordinatorText.GetText(TextId.VqdBlurredScreen);
                    break;
                case 2:
                    retVal = CoordinatorText.GetText(TextId.VqdBrightnessException);
                    break;
                case 3:
                    retVal = CoordinatorText.GetText(TextId.VqdColorCast);
                    break;
                case 4:
                    retVal = CoordinatorText.GetText(TextId.VqdSnowInterference);
                    break;
                case 5:
                    retVal = CoordinatorText.GetText(TextId.VqdStripeInterference);
                    break;
                case 6:
                    retVal = CoordinatorText.GetText(TextId.VqdImageFreeze);
                    break;
                case 7:
                    retVal = CoordinatorText.GetText(TextId.VqdSignalloss);
                    break;
                case 11:
                    retVal = CoordinatorText.GetText(TextId.VqdVideoTampering);
                    break;
                case 12:
                    retVal = CoordinatorText.GetText(TextId.VqdClarityException);
                    break;
                case 13:
                    retVal = CoordinatorText.GetText(TextId.VqdImageFlutter);
                    break;
                case 15:
                    retVal = CoordinatorText.GetText(TextId.VqdImageNoise);
                    break;
                case 16:
                    retVal = CoordinatorText.GetText(TextId.VqdLightSpot);
                    break;
                case 17:
                    retVal = CoordinatorText.GetText(TextId.VqdImagePurpleEdge);
                    break;
                case 18:
                    retVal = CoordinatorText.GetText(TextId.VqdIcrExpcetion);
                    break;
                case 19:
                    retVal = CoordinatorText.GetText(TextId.VqdProtectiveFilmUnremoved);
                    break;
                default:
                    retVal = string.Empty;
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Takes a string formatted as YYYYMMDDHHMMSSZZZ and parses out a date time object.
        /// </summary>
        /// <param name="datetime">The datetime.</param>
        /// <returns>
        /// A date time object.
        /// </returns>
        protected DateTime DateTimeFromString(string datetime)
        {
            // Fields are read at fixed positions, so the input must be at least 17 characters.
            // Substring throws ArgumentOutOfRangeException on a shorter string, and
            // Convert.ToInt32 throws FormatException on non-digits.
            int year = Convert.ToInt32(datetime.Substring(0, 4));    // YYYY
            int month = Convert.ToInt32(datetime.Substring(4, 2));   // MM
            int day = Convert.ToInt32(datetime.Substring(6, 2));     // DD
            int hour = Convert.ToInt32(datetime.Substring(8, 2));    // HH
            int minute = Convert.ToInt32(datetime.Substring(FontSizeNormal, 2));  // MM
            int second = Convert.ToInt32(datetime.Substring(12, 2)); // SS
            // The milliseconds come from characters 14 to 16 and are added after construction,
            // because the six-argument DateTime constructor has no millisecond parameter.
            int milliSecond = Convert.ToInt32(datetime.Substring(14, 3)); // ZZZ
            DateTime retVal = new DateTime(year, month, day,
                                            hour, minute, second);
            retVal = retVal.AddMilliseconds(milliSecond);
            return retVal;
        }

        /// <summary>
        /// Handles the automatic number plate recognition alarm.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        protected void HandleAutoNumberPlateRecognitionAlarm(IntPtr alarmSource, IntPtr alarmData)
        {
            // Any exception in the handler, including one from DateTimeFromString, is written to
            // the console, and no notification is raised.
            try
            {
                NET_ITS_PLATE_RESULT its = (NET_ITS_PLATE_RESULT)Marshal.PtrToStructure(alarmData, typeof(NET_ITS_PLATE_RESULT));

                // The channel is split over two bytes with ChanIndexEx as the high part. For
                // example, ChanIndexEx 1 and ChanIndex 4 give 1 * 256 + 4 = 260.
                int chanIndex = its.ChanIndexEx * 256 + its.ChanIndex;
                string plateNumber = its.struPlateInfo.License;
                string listType = string.Empty;
                NotificationType notifyType = NotificationType.LicensePlateAlarm;
                // List types 1, 2 and 3 choose a specific notification type and label; any other
                // value leaves the label empty and keeps the generic LicensePlateAlarm type.
                switch (its.struPlateInfo.PlateListType)
                {
                    case 1:
                        listType = CoordinatorText.GetText(TextId.NotificationLicensePlateWhiteList);
                        notifyType = NotificationType.LicensePlateAlarmWhite;
                        break;
                    case 2:
                        listType = CoordinatorText.GetText(TextId.NotificationLicensePlateBlackList);
                        notifyType = NotificationType.LicensePlateAlarmBlack;
                        break;
                    case 3:
                        listType = CoordinatorText.GetText(TextId.NotificationLicensePlateOtherList);
                        notifyType = NotificationType.LicensePlateAlarmOther;
                        break;
                }

                // Update timestamp for ANPR.
                DateTime timestamp = DateTime.Now;
                // The timestamp starts as local time and is replaced by the AbsTime of every
                // picture with data and Type 0, so the last such picture wins. Types 1 to 3 are
                // explicitly ignored.
                for (int i = 0; i < its.PicNum; i++)
                {
                    NET_ITS_PICTURE_INFO itsInfo = its.PicInfo[i];
                    if (itsInfo.DataLen > 0)
                    {
                        switch (itsInfo.Type)
                        {
                            case 0:
                                timestamp = DateTimeFromString(itsInfo.AbsTime);
                                break;
                            case 1:
                            case 2:
                            case 3:
                                break;
                        }
                    }
                }

                NET_DVR_ALARMER picAlarm = new NET_DVR_ALARMER();
                picAlarm = (NET_DVR_ALARMER)Marshal.PtrToStructure(alarmSource, typeof(NET_DVR_ALARMER));
                // The combined channel is mapped to a camera number using the alarmer record.
                int correctedCameraNumber = DynamicCameraChannelNumberV40(chanIndex, picAlarm);

                Notification notification = new Notification(notifyType);
                notification.CameraNumbers.Add(correctedCameraNumber);

                StringBuilder msgContent = new StringBuilder();

                // Need to append the plate list type Information and the message to the notification object.
                msgContent.Append(string.Format(CoordinatorText.GetText(TextId.NotificationLicensePlateAlarm), plateNumber, listType));

                // The plate text is also attached as a LicensePlateInfo in Tag for consumers that
                // need it without parsing the message.
                LicensePlateInfo info = new LicensePlateInfo(plateNumber);
                notification.Tag = info;

                // A vehicle colour line is appended only when the serial starts with none of the
                // three listed prefixes. Casting an unnamed Color value to VehicleColor makes
                // ToString produce its number.
                if (!picAlarm.SerialNumber.StartsWith("GARNOFEN") &&
                    !picAlarm.SerialNumber.StartsWith("TVR") &&
                    !picAlarm.SerialNumber.StartsWith("TVB"))
                {
                    VehicleColor vehicleColor = (VehicleColor)its.struVehicleInfo.Color;
                    msgContent.Append(Environment.NewLine);
                    msgContent.Append(string.Format(CoordinatorText.GetText(TextId.NotificationLicensePlateAlarm_Info), vehicleColor.ToString()));
                }

                // The message is finalized before the address check, but an address failure still
                // discards it.
                notification.Message = msgContent.ToString();

                // Set the device address of the panel
                string deviceAddress = new string(picAlarm.DeviceIpAddress);
                deviceAddress = deviceAddress.TrimEnd(new char[] { '\0' });
                if (string.IsNullOrEmpty(deviceAddress))
                {
                    // Falls back to the socket address; if that is empty too the plate alarm is
                    // dropped.
                    deviceAddress = new string(picAlarm.SocketIpAddress).TrimEnd(new char[] { '\0' });
                    if (deviceAddress.Length > 0)
                    {
                        notification.DeviceAddress = deviceAddress;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                    notification.DeviceAddress = deviceAddress;

                if (picAlarm.MacAddressValid == 1)
                    notification.MacAddress = picAlarm.MacAddress;

                // Unlike most handlers here, the timestamp comes from the picture data or local
                // time, not from the device time lookup.
                notification.Timestamp = timestamp;
                FireNotificationReceived(notification);
            }
            catch (Exception e)
            {
                // Failures only reach the console, so a dropped plate alarm leaves no trace
                // through the driver's own logging.
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Handle the VCA alarm JSON and XML messages.
        /// </summary>
        /// <param name="alarmSource">The alarm source.</param>
        /// <param name="alarmData">The alarm data.</param>
        private void HandleAlarmVcaInJsonXmlFormat(IntPtr alarmSource, IntPtr alarmData)
        {
            // The payload is read as a NUL-terminated ANSI string. A case-sensitive "xml" anywhere
            // in it sends it to the XML processor, and everything else is treated as JSON.
            string notificationString = new string(new char[0]);
            notificationString = Marshal.PtrToStringAnsi(alarmData);
            Notification notification = null;
            if (notificationString.Contains("xml"))
            {
                notification = ProcessXmlDecoder13Notification(notificationString);
            }
            else
            {
                // The JSON object is cut out from the first '{' to the last '}' before
                // deserializing, so any text around it is ignored.
                string jsonString = GetJsonFromString(notificationString);
                JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
                // The first pass deserializes only enough to read eventType, which decides which
                // processor handles the text.
                NotificationCertJson json = jsSerializer.Deserialize<NotificationCertJson>(jsonString);

                // A default eventType means the event type was absent. The text is then
                // deserialized again as a people density payload, and it is processed only if some
                // target's recognition is personDensityDetection.
                if (json.eventType == default(JsonXmlEventType))
                {
                    NotificationPeopleDensityJson peopleDensityJson = jsSerializer.Deserialize<NotificationPeopleDensityJson>(jsonString);
                    if (peopleDensityJson.Target != null)
                    {
                        if (peopleDensityJson.Target.Any(target => target.TargetInfo.recognition == JsonXmlEventType.personDensityDetection))
                        {
                            notification = ProcessJsonPeopleDensityNotification(jsonString);
                        }
                    }
                }
                else if (json.eventType == JsonXmlEventType.certificateRevocation)
                {
                    // Certificate revocation events go to ProcessJsonGenericNotification, which
                    // deserializes the text again.
                    notification = ProcessJsonGenericNotification(jsonString);
                }
                else if (json.eventType == JsonXmlEventType.deviceTemperatureAbnormal ||
                    json.eventType == JsonXmlEventType.decodingSignalSourceException)
                {
                    // Both of these event types share the same processor.
                    notification = ProcessJsonDecoder13Notification(jsonString);
                }
                else if (json.eventType == JsonXmlEventType.personQueueRealTime)
                {
                    notification = ProcessPersonQueueNotification(jsonString);
                }
                else
                {
                    // Any other event type is only logged as raw JSON and produces no
                    // notification.
                    FireLogInfo(jsonString);
                }
            }

            // A null result from any branch, or from a processor, means nothing is fired.
            if (notification != null) FireNotificationReceived(notification);
        }

        /// <summary>
        /// Extracts the JSON object from a notification string.
        /// </summary>
        /// <param name="notificationAsString">
        /// The notification text.
        /// </param>
        /// <returns>
        /// The cleaned up JSON.
        /// </returns>
        private string GetJsonFromString(string notificationAsString)
        {
            // IndexOf and LastIndexOf return -1 when a brace is missing, and Substring then throws
            // ArgumentOutOfRangeException. For example, the text abc{"a":1}xyz gives start 3 and
            // end 9, so length 9 - 3 + 1 = 7, which returns {"a":1}.
            int jsonStart = notificationAsString.IndexOf("{");
            int jsonEnd = notificationAsString.LastIndexOf("}");
            return notificationAsString.Substring(jsonStart, (jsonEnd - jsonStart) + 1);
        }

        /// <summary>
        /// Returns a CertificateException notification only for certificateRevocation events, and
        /// null for every other event type.
        /// </summary>
        private Notification ProcessJsonGenericNotification(string notificationAsJson)
        {
            JavaScriptSerializer jsSerializer = new JavaScriptSerializer();
            NotificationCertJson json = jsSerializer.Deserialize<NotificationCertJson>(notificationAsJson);

            if (json.eventType == JsonXmlEventType.certificateRevocation)
            {
                var notification = new Notification(NotificationType.CertificateException);

                // Only the first Result entry is used; an empty Result list makes this index
                // throw.
                var certNotification = json.Result[0];
                notification.DeviceAddress = json.ipAddress;
                // The channel is shifted down by one, so channelID 1 becomes camera number 0. No
                // DynamicCameraChannelNumberV40 mapping is applied.
                notification.CameraNumbers.Add(json.channelID - 1);

                // The template receives the description, a newline separator, the custom ID and
                // the status as its four arguments.
                notification.Message = string.Format(CoordinatorText.GetText(TextId.CertNotificationFormat),
                                                   json.eventDescription, "\n", certNotification.customID, certNotification.status);

                // Timestamp is the time carried in the JSON, while TimeOfArrival records local
                // receipt time.
                notification.Timestamp = json.dateTime;
                notification.TimeOfArrival = DateTime.Now;
                // The address and MAC come straight from the JSON, not from the alarmer record.
                notification.MacAddress = json.macAddress;

                return notification;
            }

            return null;
        }
    }
}
