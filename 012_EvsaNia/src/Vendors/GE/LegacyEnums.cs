/*
 * Holds the enum types that the legacy recorder pages bind to combo boxes and store in their
 * state. Most have no members, but a variable of such a type can still hold any int cast into it,
 * which is how the pages pass values through as int?. Named members carry explicit values.
 */
namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Value sets of the legacy recorders' configuration pages.
    /// Written from the uses in this folder: members the code names, numbered in order; enums
    /// the code only lists or casts have no named members.
    /// </summary>
    public class LegacyEnums
    {
        public enum RecordingEventType
        {

        }

        public enum RecordingDiskOverwriteMode
        {

        }

        public enum RecordingLock
        {

        }

        public enum RecordingSpeed48Pps
        {

        }

        public enum RecordingTimerDate
        {
            /// <summary>
            /// Never is 0, the default value of this type, so an unset field reads as Never.
            /// </summary>
            Never = 0
        }

        public enum RecordingTimerStatus
        {

        }

        public enum RecordingQualityHydraplex
        {

        }

        public enum RecordingQuality
        {

        }

        public enum AudioMode
        {

        }

        public enum RecordingSpeed30Pps
        {

        }

        public enum RecordingSpeed60Pps
        {

        }

        public enum MacroLink
        {

        }

        public enum MacroDay
        {

        }

        public enum EnableMode
        {

        }

        public enum SystemTimeFormat
        {

        }

        public enum SystemDateFormat
        {

        }

        public enum SystemDaylightSavings
        {

        }

        public enum SystemTimeZone
        {

        }

        public enum SystemSerialBusRs232BaudRate
        {

        }

        public enum SystemOnScreenDisplayLanguage
        {

        }

        public enum SystemKeyboardLockStatus
        {

        }

        public enum PortSelectMode
        {

        }

        /// <summary>
        /// Numbered 0 to 6 in order. Changing a number changes which stored int each name matches.
        /// </summary>
        public enum NotificationType
        {
            Email = 0,
            Driving = 1,
            DrivingDetail = 2,
            Parking = 3,
            Impact = 4,
            Annunciate = 5,
            Egress = 6
        }

        public enum AlarmInputMode
        {
            /// <summary>
            /// Latch is 0, so it is the default value of AlarmInputMode.
            /// </summary>
            Latch = 0
        }

        public enum AlarmInputType
        {

        }

        public enum AlarmRelayOutputMode
        {

        }

        public enum AlarmIntrusionMode
        {

        }

        public enum AlarmRecordModeStoreSafe
        {

        }

        public enum AlarmRecordMode
        {

        }

        public enum SignalGain
        {
            /// <summary>
            /// _0 is 0, the default SignalGain. The camera page casts this type to and from int?
            /// for its gain list.
            /// </summary>
            _0 = 0
        }

        public enum MotionDetectionType
        {

        }

        public enum MotionRejectionRatio
        {

        }

        public enum NetworkNameServiceType
        {

        }

        public enum NetworkNtpUpdateInterval
        {

        }

        public enum NetworkTcpMtuSize
        {

        }
    }
}
