namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Value sets of the SymDec4 recorders' configuration pages.
    /// Written from the uses in this folder: members the code names, numbered in order; enums
    /// the code only lists or casts have no named members.
    /// </summary>
    public class SymDec4Enums
    {
        public enum AlarmInputType
        {

        }

        public enum RecordingMpegSettingType
        {

        }

        public enum MotionDetectionType
        {
            VMD3003E2 = 0
        }

        public enum RelayOutputMode
        {

        }

        public enum MotionRejectionRatio
        {

        }

        public enum AlarmLink
        {

        }

        public enum NetworkNameServiceType
        {

        }

        public enum NetworkStreamingMode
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
            English = 0
        }

        public enum SystemKeyboardLockStatus
        {

        }

        public enum RecordingTimerDate
        {
            OFF = 0
        }

        public enum RecordingTimerStatus
        {

        }

        /// <summary>
        /// The notification kinds of block 199, bit 0 to 6; the first six are the ones the
        /// notification page lists.
        /// </summary>
        public enum NotificationType
        {
            DiskFull = 0,
            DiskFailure = 1,
            NetworkError = 2,
            IpAddressConflict = 3,
            IllegalAccess = 4,
            NtscPalDiffer = 5,
            Reserved = 6
        }

        public enum RecordingQuality
        {

        }

        public enum RecordingQualitySymDec1
        {

        }

        public enum RecordingResolutionD1
        {

        }

        public enum RecordingResolutionD1And2Cif
        {

        }

        public enum FrameRateStandardD1
        {

        }

        public enum FrameRateStandard2Cif
        {

        }

        public enum FrameRateStandardCif
        {

        }

        public enum FrameRateMediumD1
        {

        }

        public enum FrameRateMedium2Cif
        {

        }

        public enum FrameRateMediumCif
        {

        }

        public enum FrameRateHighCif
        {

        }

        public enum FrameRate3000KbpsD1
        {

        }

        public enum FrameRate1500Kbps2Cif
        {

        }

        public enum FrameRate600Kbps2Cif
        {

        }

        public enum FrameRate450Kbps2Cif
        {

        }
    }
}
