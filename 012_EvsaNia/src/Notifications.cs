/*
 * Holds the data types that describe a notification and the extra details some notifications
 * carry. It also holds a converter that turns notification and alarm trigger types into localised
 * text. VcaNotificationTypeConverter looks each listed type up through CoordinatorText.GetText and
 * falls back to the enum member's name. Notification keeps the common fields. ObjectCountInfo and
 * LicensePlateInfo are shaped for XmlSerializer, with their element names set by attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvsaNia
{
    /// <summary>
    /// Conversion is one-way: both overloads turn a value into text, and nothing here parses text
    /// back.
    /// </summary>
    public class VcaNotificationTypeConverter
    {
        public static string GetDisplayText(NotificationType type)
        {
            switch (type)
            {
                case NotificationType.VcaAudioException:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_AudioException);
                case NotificationType.VcaCrossLine:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_CrossLine);
                case NotificationType.VcaDefocusDetection:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_Defocus);
                case NotificationType.VcaFaceDetection:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_FaceDetection);
                case NotificationType.VcaIntrusion:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_Intrusion);
                case NotificationType.VcaSceneChange:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_SceneChange);
                case NotificationType.VcaRegionEnter:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_EnterArea);
                case NotificationType.VcaRegionExit:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_ExitArea);
                case NotificationType.VcaUnattendedBaggage:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_Left);
                case NotificationType.VcaObjectRemoval:
                    return CoordinatorText.GetText(TextId.VcaAlarmMessage_Take);
                default:
                    // Unlisted values show their enum member name from ToString, and an undefined
                    // numeric value shows as its number, so this branch never returns an empty
                    // string.
                    return type.ToString();
            }
        }

        /// <summary>
        /// The overload is picked by the argument's compile-time type, so an AlarmTriggerType
        /// argument comes here although the method shares its name with the NotificationType
        /// version.
        /// </summary>
        public static string GetDisplayText(AlarmTriggerType type)
        {
            switch (type)
            {
                case AlarmTriggerType.greater:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeGreater);
                case AlarmTriggerType.less:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeLess);
                case AlarmTriggerType.equal:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeEqual);
                case AlarmTriggerType.unequal:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeUnEqual);
                case AlarmTriggerType.range:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeRange);
                case AlarmTriggerType.outOfRange:
                    return CoordinatorText.GetText(TextId.AlarmTriggerTypeOutOfRange);
                default:
                    return type.ToString();
            }
        }
    }

    public class Notification
    {
        /// <summary>
        /// Both timestamps default to the local time at construction. Each field calls DateTime.Now
        /// separately, so the two defaults can differ slightly until a caller sets them.
        /// </summary>
        private DateTime _timestamp = DateTime.Now;
        private DateTime _timeOfArrival = DateTime.Now;
        private NotificationType _type;
        private string _deviceAddress;
        /// <summary>
        /// The three lists start empty, so callers can add to them without a null check. The
        /// setters accept any list, including null, which then replaces the empty one.
        /// </summary>
        private List<int> _cameraNumbers = new List<int>();
        private List<int> _portInputs = new List<int>();
        private List<int> _portOutputs = new List<int>();
        private string _message;
        /// <summary>
        /// MacAddress defaults to an empty string, whereas DeviceAddress, Message and Tag stay null
        /// until set.
        /// </summary>
        private string _macAddress = string.Empty;
        private object _tag;

        /// <summary>
        /// Only the type is required; every other field keeps the default from its declaration
        /// above.
        /// </summary>
        public Notification(NotificationType type)
        {
            _type = type;
        }

        public DateTime Timestamp
        {
            get { return _timestamp; }
            set { _timestamp = value; }
        }

        public DateTime TimeOfArrival
        {
            get { return _timeOfArrival; }
            set { _timeOfArrival = value; }
        }

        public NotificationType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string DeviceAddress
        {
            get { return _deviceAddress; }
            set { _deviceAddress = value; }
        }

        public List<int> CameraNumbers
        {
            get { return _cameraNumbers; }
            set { _cameraNumbers = value; }
        }

        public List<int> PortInputs
        {
            get { return _portInputs; }
            set { _portInputs = value; }
        }

        public List<int> PortOutputs
        {
            get { return _portOutputs; }
            set { _portOutputs = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public string MacAddress
        {
            get { return _macAddress; }
            set { _macAddress = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }

    [XmlRoot( ElementName = "CountingStatics", IsNullable = false )]
    public class ObjectCountInfo
    {
        /// <summary>
        /// XmlSerializer reads the enterCount and exitCount child elements into these fields, e.g.
        /// enterCount 3 and exitCount 1 give EnterCount 3 and LeaveCount 1. The element names are
        /// fixed by the attributes, so renaming a field does not change the XML.
        /// </summary>
        [XmlElement( ElementName = "enterCount" )]
        public int EnterCount;
        [XmlElement( ElementName = "exitCount" )]
        public int LeaveCount;

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor to create the object before
        /// filling its fields.
        /// </summary>
        public ObjectCountInfo()
        {
        }

        public ObjectCountInfo( int enterCount, int leaveCount )
        {
            EnterCount = enterCount;
            LeaveCount = leaveCount;
        }
    }

    [XmlRoot( ElementName = "LicensePlateInfo", IsNullable = false )]
    public class LicensePlateInfo
    {
        [XmlElement( ElementName = "PlateNumber" )]
        public string PlateNumber;

        public LicensePlateInfo()
        {
        }

        public LicensePlateInfo( string plateNumber )
        {
            PlateNumber = plateNumber;
        }
    }

    public class IntrusionDetectionInfo
    {
        public IntrusionDetectionInfo()
        {
            // Both lists are created here, so a new instance starts with empty lists rather than
            // null.
            AreaIds = new List<int>();
            SensorIds = new List<int>();
        }

        public List<int> AreaIds { get; set; }

        public List<int> SensorIds { get; set; }
    }

    public class AccessControlInfo
    {
        /// <summary>
        /// DoorId and PersonId start at -1 and PersonName at an empty string, so an instance that
        /// is never filled in holds these values rather than 0 and null.
        /// </summary>
        public int DoorId = -1;
        public int PersonId = -1;
        public string PersonName = string.Empty;
        
    }
}
