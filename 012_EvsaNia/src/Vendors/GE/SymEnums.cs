using System;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Value sets of the Sym recorders' configuration, alarms, PTZ and notification protocol.
    /// Written from the uses in this folder: members the code names, numbered in order; enums
    /// the code only lists or casts have no named members.
    /// </summary>
    public class SymEnums
    {
        public enum PreEventDuration
        {
            // Positions in the two-entry pre-duration list of SymSafeDeviceRecording ("OFF", then the computed value).
            _3 = 1,
            OFF = 0
        }

        public enum RecordingDiskOverwriteMode
        {

        }

        public enum RecordingResolution
        {
            D1 = 0,
            _2CIF = 1,
            CIF = 2
        }

        public enum RecordingMode
        {
            Disabled = 0,
            AlarmOnly = 1,
            EventAndAlarm = 2
        }

        public enum RecordingInput
        {
            Disabled = 0,
            Off = 1,
            LiveAndRecord = 2,
            Live = 3
        }

        public enum FrameRateNtsc
        {

        }

        /// <summary>
        /// The Sym state devices keep their format as VideoStandard; these name its values here.
        /// </summary>
        public static class VideoFormat
        {
            public const VideoStandard Ntsc = VideoStandard.Ntsc;
            public const VideoStandard NTSC = VideoStandard.Ntsc;
        }

        public enum AlarmInputMode
        {
            Latch = 0
        }

        public enum NetworkNtpUpdateInterval
        {

        }

        public enum NetworkTcpMtuSize
        {

        }

        public enum SystemTimeFormat
        {

        }

        public enum SystemDateFormat
        {

        }

        public enum PTZCommandType
        {
            None = 0,
            PanLeft = 1,
            PanRight = 2,
            TiltUp = 3,
            TiltDown = 4,
            ZoomIn = 5,
            ZoomOut = 6,
            IrisClose = 7,
            IrisOpen = 8,
            FocusNear = 9,
            FocusFar = 10,
            SetPreset = 11,
            GoToPreset = 12,
            RunTour = 13,
            StopPanRight = 14,
            StopPanLeft = 15,
            StopTiltDown = 16,
            StopTiltUp = 17,
            StopZoomOut = 18,
            StopZoomIn = 19,
            StopIrisClose = 20,
            StopIrisOpen = 21,
            StopFocusFar = 22,
            StopFocusNear = 23,
            StopPan = 24,
            StopTilt = 25,
            StopZoom = 26,
            StopFocus = 27,
            StopIris = 28
        }

        public enum FpsRateSymDec16Ntsc
        {

        }

        public enum FpsRateSymDec16Pal
        {

        }

        public enum SystemDaylightSavings
        {

        }

        public enum SystemTimeZone
        {

        }

        public enum SystemDateMonth
        {

        }

        public enum SystemDateWeek
        {

        }

        public enum SystemDateDay
        {

        }

        public enum SystemFrontPanelRemoteControlId
        {

        }

        public enum SystemAudioOutput
        {

        }

        public enum SystemUserAccessMode
        {

        }

        public enum SystemOnScreenDisplayLanguage
        {

        }

        public enum SystemSerialBusType
        {

        }

        public enum SystemSerialBusProtocol
        {

        }

        public enum SystemSerialBusBaudRate
        {

        }

        public enum SystemSerialBusRs232Protocol
        {

        }

        public enum SystemSerialBusRs232BaudRate
        {

        }

        public enum SystemSerialBusRs232DataBits
        {

        }

        public enum SystemSerialBusRs232Parity
        {

        }

        public enum SystemSerialBusRs232StopBits
        {

        }

        public enum SystemSerialBusRs232FlowControl
        {

        }

        public enum NetworkEthernetType
        {
            StaticIP = 0,
            DHCP = 1,
            PPPoE = 2
        }

        public enum NetworkStreamingProtocol
        {

        }

        public enum NetworkNameServiceType
        {
            Off = 0,
            TZO = 1,
            DynDNS = 2,
            GnuDIP = 3
        }

        public enum NetworkPassthroughMode
        {
            Server = 0
        }

        public enum NetworkPassthroughSerialPort
        {

        }

        public enum ConnectionResponseType
        {
            NotificationConnectionRejected = 0,
            InvalidPassword = 1
        }

        public enum MotionTrigger
        {

        }

        public enum MotionRejectionRatio
        {

        }

        public enum AlarmInputType
        {

        }

        public enum AlarmPtzPresetBus
        {
            _1 = 1
        }

        public enum NotificationSystemType
        {

        }

        public enum NotificationNetworkType
        {

        }

        /// <summary>
        /// The search filter Utilities.CreateSymSearchFilterParameters makes from a SearchRequest and
        /// ProtocolRawData's search builders write: time span, one bit per camera (bit 0 is camera 1),
        /// the kind of search and, for motion searches, the grid as comma-separated decimal bytes.
        /// </summary>
        public class FilterParameter
        {
            public DateTime StartTime;
            public DateTime EndTime;
            public int CameraMask;
            public SearchRequestType SearchType;
            public string Parameters = String.Empty;
        }
    }
}
