namespace EvsaNia.Localized_Strings {
    internal partial class Text_da {
        internal static string HikvisionDeviceSystemCheckBoxRs232PosTextOverlayEnable {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCheckBoxRs232PosTextOverlayEnable", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemCmdAutoArchive {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCmdAutoArchive", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemCmdHotSpare {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemCmdHotSpare", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemESataOptionExport {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemESataOptionExport", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemESataOptionRecordCapture {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemESataOptionRecordCapture", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemFormSerialPortSetting {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemFormSerialPortSetting", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemGroupBoxRs232 {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxRs232", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemGroupBoxRs485 {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxRs485", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemGroupBoxSystemInformation {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxSystemInformation", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemGroupBoxSystemTimeDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemGroupBoxSystemTimeDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelChannelCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelChannelCount", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelDeviceId {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceId", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelDeviceTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceTime", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelDeviceType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDeviceType", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelDstBias {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelDstBias", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelEncoderVersion {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEncoderVersion", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelEndOnDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEndOnDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelEndOnTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelEndOnTime", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelFirmwareVersion {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelFirmwareVersion", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHardDrivesCapacity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHardDrivesCapacity", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHardDrivesCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHardDrivesCount", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHdmiResolution {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHdmiResolution", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidayEndDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayEndDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidayName {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayName", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidaySettings {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidaySettings", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidayStartDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayStartDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidayStatus {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayStatus", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelHolidayType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelHolidayType", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelInputAlarmsCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelInputAlarmsCount", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelOutputAlarmsCount {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelOutputAlarmsCount", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232BaudRate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232BaudRate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232DataBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232DataBits", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232FlowControl {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232FlowControl", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232Mode {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232Mode", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232Parity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232Parity", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs232StopBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs232StopBits", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485BaudRate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485BaudRate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485Camera {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485Camera", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485DataBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485DataBits", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485FlowControl {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485FlowControl", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485Parity {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485Parity", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelRs485StopBits {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelRs485StopBits", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelSerialNumber {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelSerialNumber", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelStartOnDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelStartOnDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelStartOnTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelStartOnTime", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLabelVgaResolution {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLabelVgaResolution", resourceCulture);
            }
        }

        internal static string HikVisionDeviceSystemLog {
            get {
                return ResourceManager.GetString("HikVisionDeviceSystemLog", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogEndTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogEndTime", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogExport {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogExport", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogMajorType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMajorType", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogMessage {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMessage", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogMinorType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogMinorType", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogSearch {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogSearch", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogSpecifyDate {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogSpecifyDate", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogStartTime {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogStartTime", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemLogType {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemLogType", resourceCulture);
            }
        }

        internal static string HikvisionDeviceSystemScreenResolSetting {
            get {
                return ResourceManager.GetString("HikvisionDeviceSystemScreenResolSetting", resourceCulture);
            }
        }

        internal static string HikvisionDeviceWarningEnableAnalogCameraReachLimit {
            get {
                return ResourceManager.GetString("HikvisionDeviceWarningEnableAnalogCameraReachLimit", resourceCulture);
            }
        }

        internal static string HikvisionDriverErrorMessageDirectoryWritePermissions {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageDirectoryWritePermissions", resourceCulture);
            }
        }

        internal static string HikvisionDriverErrorMessageNoVideoAtRequestedTime {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageNoVideoAtRequestedTime", resourceCulture);
            }
        }

        internal static string HikvisionDriverErrorMessageVideoReachedEndOrBegin {
            get {
                return ResourceManager.GetString("HikvisionDriverErrorMessageVideoReachedEndOrBegin", resourceCulture);
            }
        }

        internal static string HikvisionEncoderPtzNotSupportedMessage {
            get {
                return ResourceManager.GetString("HikvisionEncoderPtzNotSupportedMessage", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderAddTitle {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderAddTitle", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderConfigTitle {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderConfigTitle", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderLinkToWeb {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderLinkToWeb", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderTabConfiguration {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTabConfiguration", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderTabConnection {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTabConnection", resourceCulture);
            }
        }

        internal static string HikvisionFormEncoderTestConnection {
            get {
                return ResourceManager.GetString("HikvisionFormEncoderTestConnection", resourceCulture);
            }
        }

        internal static string HikvisionLiveVideoShowFailed {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailed", resourceCulture);
            }
        }

        internal static string HikvisionLiveVideoShowFailedIpCamera {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailedIpCamera", resourceCulture);
            }
        }

        internal static string HikvisionLiveVideoShowFailedVideoView {
            get {
                return ResourceManager.GetString("HikvisionLiveVideoShowFailedVideoView", resourceCulture);
            }
        }

        internal static string HikvisionMotionScheduleSetupTitle {
            get {
                return ResourceManager.GetString("HikvisionMotionScheduleSetupTitle", resourceCulture);
            }
        }

        internal static string HikvisionPtzMessageAutoFocusNotSupport {
            get {
                return ResourceManager.GetString("HikvisionPtzMessageAutoFocusNotSupport", resourceCulture);
            }
        }

        internal static string HikvisionPtzMessageTourCmdFailed {
            get {
                return ResourceManager.GetString("HikvisionPtzMessageTourCmdFailed", resourceCulture);
            }
        }

        internal static string HikvisionSearchExceptionDiskAnalysIsInProgress {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionDiskAnalysIsInProgress", resourceCulture);
            }
        }

        internal static string HikvisionSearchExceptionNoCameraProvided {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionNoCameraProvided", resourceCulture);
            }
        }

        internal static string HikvisionSearchExceptionNoEventProvided {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionNoEventProvided", resourceCulture);
            }
        }

        internal static string HikvisionSearchExceptionReceivedFileException {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionReceivedFileException", resourceCulture);
            }
        }

        internal static string HikvisionSearchExceptionSearchIsInProgress {
            get {
                return ResourceManager.GetString("HikvisionSearchExceptionSearchIsInProgress", resourceCulture);
            }
        }

        internal static string HikvisionSearchResultLicensePlate {
            get {
                return ResourceManager.GetString("HikvisionSearchResultLicensePlate", resourceCulture);
            }
        }

        internal static string MaximumStreamsReached {
            get {
                return ResourceManager.GetString("MaximumStreamsReached", resourceCulture);
            }
        }

        internal static string MMDDYYYY {
            get {
                return ResourceManager.GetString("MMDDYYYY", resourceCulture);
            }
        }

        internal static string MMMDDYYYY {
            get {
                return ResourceManager.GetString("MMMDDYYYY", resourceCulture);
            }
        }

        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeEightUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeEightUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeFourUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeFourUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeNineUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeNineUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeOneUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeOneUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeSixteenthUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeSixteenthUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeSixUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeSixUp", resourceCulture);
            }
        }

        internal static string MultiplexDisplayModeTwelveUp {
            get {
                return ResourceManager.GetString("MultiplexDisplayModeTwelveUp", resourceCulture);
            }
        }

        internal static string NotificationAlarmObjectCounting {
            get {
                return ResourceManager.GetString("NotificationAlarmObjectCounting", resourceCulture);
            }
        }

        internal static string NotificationAlarmOHMessage {
            get {
                return ResourceManager.GetString("NotificationAlarmOHMessage", resourceCulture);
            }
        }

        internal static string NotificationAlarmOHMessageNoZone {
            get {
                return ResourceManager.GetString("NotificationAlarmOHMessageNoZone", resourceCulture);
            }
        }

        internal static string NotificationDiskNumberFailed {
            get {
                return ResourceManager.GetString("NotificationDiskNumberFailed", resourceCulture);
            }
        }

        internal static string NotificationFireAlarmDetectionMessage {
            get {
                return ResourceManager.GetString("NotificationFireAlarmDetectionMessage", resourceCulture);
            }
        }

        internal static string NotificationFireAndSmokeDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireAndSmokeDetectionAlarm", resourceCulture);
            }
        }

        internal static string NotificationFireSmokeDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireSmokeDetectionAlarm", resourceCulture);
            }
        }

        internal static string NotificationFireSourceDetectionAlarm {
            get {
                return ResourceManager.GetString("NotificationFireSourceDetectionAlarm", resourceCulture);
            }
        }

        internal static string NotificationLicensePlateAlarm {
            get {
                return ResourceManager.GetString("NotificationLicensePlateAlarm", resourceCulture);
            }
        }

        internal static string NotificationLicensePlateAlarm_Info {
            get {
                return ResourceManager.GetString("NotificationLicensePlateAlarm_Info", resourceCulture);
            }
        }

        internal static string NotificationLicensePlateBlackList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateBlackList", resourceCulture);
            }
        }

        internal static string NotificationLicensePlateOtherList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateOtherList", resourceCulture);
            }
        }

        internal static string NotificationLicensePlateWhiteList {
            get {
                return ResourceManager.GetString("NotificationLicensePlateWhiteList", resourceCulture);
            }
        }

        internal static string NotificationThermometryAlarmMessage {
            get {
                return ResourceManager.GetString("NotificationThermometryAlarmMessage", resourceCulture);
            }
        }

        internal static string NotificationThermometryAlarmSetTemperature {
            get {
                return ResourceManager.GetString("NotificationThermometryAlarmSetTemperature", resourceCulture);
            }
        }

        internal static string NotificationThermometryDiffAlarmMessage {
            get {
                return ResourceManager.GetString("NotificationThermometryDiffAlarmMessage", resourceCulture);
            }
        }

        internal static string NotificationThermometryLineRule {
            get {
                return ResourceManager.GetString("NotificationThermometryLineRule", resourceCulture);
            }
        }

        internal static string NotificationThermometryPointRule {
            get {
                return ResourceManager.GetString("NotificationThermometryPointRule", resourceCulture);
            }
        }

        internal static string NotificationThermometryRegionRule {
            get {
                return ResourceManager.GetString("NotificationThermometryRegionRule", resourceCulture);
            }
        }

        internal static string NotificationTypeAbnormalShutdown {
            get {
                return ResourceManager.GetString("NotificationTypeAbnormalShutdown", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmDetected {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmDetected", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHArming {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHArming", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHDisarming {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHDisarming", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHHeartbeat {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHHeartbeat", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionBA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionBA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionEA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionEA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionFA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionFA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionGA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionGA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionHA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionHA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionJA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionJA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionKA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionKA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionMA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionMA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionPA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionPA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionQA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionQA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionTA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionTA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionUA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionUA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionWA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionWA", resourceCulture);
            }
        }

        internal static string NotificationTypeAlarmOHIntrusionZA {
            get {
                return ResourceManager.GetString("NotificationTypeAlarmOHIntrusionZA", resourceCulture);
            }
        }

        internal static string NotificationTypeDiskFull {
            get {
                return ResourceManager.GetString("NotificationTypeDiskFull", resourceCulture);
            }
        }

        internal static string NotificationTypeDisksSpaceLow {
            get {
                return ResourceManager.GetString("NotificationTypeDisksSpaceLow", resourceCulture);
            }
        }

        internal static string NotificationTypeHardDriveError {
            get {
                return ResourceManager.GetString("NotificationTypeHardDriveError", resourceCulture);
            }
        }

        internal static string NotificationTypeHardDriveNotFormatted {
            get {
                return ResourceManager.GetString("NotificationTypeHardDriveNotFormatted", resourceCulture);
            }
        }

        internal static string NotificationTypeHotspareAlarm {
            get {
                return ResourceManager.GetString("NotificationTypeHotspareAlarm", resourceCulture);
            }
        }

        internal static string NotificationTypeIllegalAccess {
            get {
                return ResourceManager.GetString("NotificationTypeIllegalAccess", resourceCulture);
            }
        }

        internal static string NotificationTypeIntelligentSceneChanged {
            get {
                return ResourceManager.GetString("NotificationTypeIntelligentSceneChanged", resourceCulture);
            }
        }

        internal static string NotificationTypeIpConflict {
            get {
                return ResourceManager.GetString("NotificationTypeIpConflict", resourceCulture);
            }
        }

        internal static string NotificationTypeMismatchNtscPal {
            get {
                return ResourceManager.GetString("NotificationTypeMismatchNtscPal", resourceCulture);
            }
        }

        internal static string NotificationTypeMotionDetected {
            get {
                return ResourceManager.GetString("NotificationTypeMotionDetected", resourceCulture);
            }
        }

        internal static string NotificationTypeNetworkException {
            get {
                return ResourceManager.GetString("NotificationTypeNetworkException", resourceCulture);
            }
        }

        internal static string NotificationTypePoEPowerAbnormal {
            get {
                return ResourceManager.GetString("NotificationTypePoEPowerAbnormal", resourceCulture);
            }
        }

        internal static string NotificationTypeRecordAbnormal {
            get {
                return ResourceManager.GetString("NotificationTypeRecordAbnormal", resourceCulture);
            }
        }

        internal static string NotificationTypeRecordResolutionMismatchOSD {
            get {
                return ResourceManager.GetString("NotificationTypeRecordResolutionMismatchOSD", resourceCulture);
            }
        }

        internal static string NotificationTypeTamperingDetected {
            get {
                return ResourceManager.GetString("NotificationTypeTamperingDetected", resourceCulture);
            }
        }

        internal static string NotificationTypeTextInAlarm {
            get {
                return ResourceManager.GetString("NotificationTypeTextInAlarm", resourceCulture);
            }
        }

        internal static string NotificationTypeVCADetected {
            get {
                return ResourceManager.GetString("NotificationTypeVCADetected", resourceCulture);
            }
        }

        internal static string NotificationTypeVideoFailure {
            get {
                return ResourceManager.GetString("NotificationTypeVideoFailure", resourceCulture);
            }
        }

        internal static string NotificationTypeVideoSignalLost {
            get {
                return ResourceManager.GetString("NotificationTypeVideoSignalLost", resourceCulture);
            }
        }

        internal static string NotificationTypeWatchdogReboot {
            get {
                return ResourceManager.GetString("NotificationTypeWatchdogReboot", resourceCulture);
            }
        }

        internal static string NotificationVcaPersonQueueRealTime {
            get {
                return ResourceManager.GetString("NotificationVcaPersonQueueRealTime", resourceCulture);
            }
        }

        internal static string PDDNotification {
            get {
                return ResourceManager.GetString("PDDNotification", resourceCulture);
            }
        }

        internal static string PDDNotificationFormat {
            get {
                return ResourceManager.GetString("PDDNotificationFormat", resourceCulture);
            }
        }

        internal static string PDDNumberOfPeopleException {
            get {
                return ResourceManager.GetString("PDDNumberOfPeopleException", resourceCulture);
            }
        }

        internal static string PDDWaitingTimeException {
            get {
                return ResourceManager.GetString("PDDWaitingTimeException", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_AverageWaitingTimeLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_AverageWaitingTimeLabel", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_AvgWaitingTimeLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_AvgWaitingTimeLabel", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_DayoftheMonthLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_DayoftheMonthLabel", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_DayoftheWeekLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_DayoftheWeekLabel", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_HouroftheDayLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_HouroftheDayLabel", resourceCulture);
            }
        }

        internal static string QueuemanagementStatistics_TotalPersonLabel {
            get {
                return ResourceManager.GetString("QueuemanagementStatistics_TotalPersonLabel", resourceCulture);
            }
        }

        internal static string StatisticsDimension {
            get {
                return ResourceManager.GetString("StatisticsDimension", resourceCulture);
            }
        }

        internal static string TwelveHours {
            get {
                return ResourceManager.GetString("TwelveHours", resourceCulture);
            }
        }

        internal static string TwentyFourHours {
            get {
                return ResourceManager.GetString("TwentyFourHours", resourceCulture);
            }
        }

        internal static string UltraSyncDevice_EmptyCertsMessage {
            get {
                return ResourceManager.GetString("UltraSyncDevice_EmptyCertsMessage", resourceCulture);
            }
        }

        internal static string UltraSyncDevice_SIDValidationMessage {
            get {
                return ResourceManager.GetString("UltraSyncDevice_SIDValidationMessage", resourceCulture);
            }
        }

        internal static string UltraSyncSid {
            get {
                return ResourceManager.GetString("UltraSyncSid", resourceCulture);
            }
        }

        internal static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_AudioDecibelDrop {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioDecibelDrop", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_AudioException {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioException", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_AudioMutation {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_AudioMutation", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_CrossLine {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_CrossLine", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_Defocus {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Defocus", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_EnterArea {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_EnterArea", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_ExitArea {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_ExitArea", resourceCulture);
            }
        }
    }
}
