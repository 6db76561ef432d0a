namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        internal static string CapsStopRecorded {
            get {
                return ResourceManager.GetString("CapsStopRecorded", resourceCulture);
            }
        }
        
        internal static string CapsVideoControl {
            get {
                return ResourceManager.GetString("CapsVideoControl", resourceCulture);
            }
        }
        
        internal static string CapsWaveletWavejet {
            get {
                return ResourceManager.GetString("CapsWaveletWavejet", resourceCulture);
            }
        }
        
        internal static string CollectorItem_RecordingInProgress {
            get {
                return ResourceManager.GetString("CollectorItem_RecordingInProgress", resourceCulture);
            }
        }
        
        internal static string CollectorItem_SizeToolTip {
            get {
                return ResourceManager.GetString("CollectorItem_SizeToolTip", resourceCulture);
            }
        }
        
        internal static string CollectorItemVideoClip_StartTimeMustLessEndime {
            get {
                return ResourceManager.GetString("CollectorItemVideoClip_StartTimeMustLessEndime", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_AccessDenied", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes2 {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes2", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CannotFindFollowingStandaloneFiles {
            get {
                return ResourceManager.GetString("CollectorPanel_CannotFindFollowingStandaloneFiles", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString("CollectorPanel_Collector", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("CollectorPanel_ConfirmCloseAll", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString("CollectorPanel_Estimated", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Export {
            get {
                return ResourceManager.GetString("CollectorPanel_Export", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_FreeSpaceWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_FreeSpaceWarning", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_IncludeStandalonePlayer", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LegacyVideoWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_LegacyVideoWarning", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LocalRecord {
            get {
                return ResourceManager.GetString("CollectorPanel_LocalRecord", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_MissingTargetFolder", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PlayerFilesNotFound {
            get {
                return ResourceManager.GetString("CollectorPanel_PlayerFilesNotFound", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PleaseSelectDestinationFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_PleaseSelectDestinationFolder", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RenameThumbnail {
            get {
                return ResourceManager.GetString("CollectorPanel_RenameThumbnail", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RenameThumbnailItem {
            get {
                return ResourceManager.GetString("CollectorPanel_RenameThumbnailItem", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ScheduledSucessful {
            get {
                return ResourceManager.GetString("CollectorPanel_ScheduledSucessful", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_SelectAll {
            get {
                return ResourceManager.GetString("CollectorPanel_SelectAll", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayer", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayerExists", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("CollectorPanel_UserNotAllowedToWatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        internal static string Common_AddCameraFromDevice {
            get {
                return ResourceManager.GetString("Common_AddCameraFromDevice", resourceCulture);
            }
        }
        
        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString("Common_AddCameraSequence", resourceCulture);
            }
        }
        
        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString("Common_AddDevice", resourceCulture);
            }
        }
        
        internal static string Common_AddDot {
            get {
                return ResourceManager.GetString("Common_AddDot", resourceCulture);
            }
        }
        
        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString("Common_AddFolder", resourceCulture);
            }
        }
        
        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString("Common_AddGroup", resourceCulture);
            }
        }
        
        internal static string Common_AddingCamera {
            get {
                return ResourceManager.GetString("Common_AddingCamera", resourceCulture);
            }
        }
        
        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString("Common_AddUser", resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("Common_Alarm", resourceCulture);
            }
        }
        
        internal static string Common_Allow {
            get {
                return ResourceManager.GetString("Common_Allow", resourceCulture);
            }
        }
        
        internal static string Common_AppLogoffRequired {
            get {
                return ResourceManager.GetString("Common_AppLogoffRequired", resourceCulture);
            }
        }
        
        internal static string Common_AppLogoffRequiredCaption {
            get {
                return ResourceManager.GetString("Common_AppLogoffRequiredCaption", resourceCulture);
            }
        }
        
        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString("Common_BackupDatabase", resourceCulture);
            }
        }
        
        internal static string Common_BetweenTwoValues {
            get {
                return ResourceManager.GetString("Common_BetweenTwoValues", resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString("Common_Camera", resourceCulture);
            }
        }
        
        internal static string Common_CameraConfiguration_DeleteCameraFailed {
            get {
                return ResourceManager.GetString("Common_CameraConfiguration_DeleteCameraFailed", resourceCulture);
            }
        }
        
        internal static string Common_CameraEditSuccessful {
            get {
                return ResourceManager.GetString("Common_CameraEditSuccessful", resourceCulture);
            }
        }
        
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        internal static string Common_CancelTask {
            get {
                return ResourceManager.GetString("Common_CancelTask", resourceCulture);
            }
        }
        
        internal static string Common_CancelTaskCaption {
            get {
                return ResourceManager.GetString("Common_CancelTaskCaption", resourceCulture);
            }
        }
        
        internal static string Common_Capabilities {
            get {
                return ResourceManager.GetString("Common_Capabilities", resourceCulture);
            }
        }
        
        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_ChallengeAnswer", resourceCulture);
            }
        }
        
        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_ChallengeQuestion", resourceCulture);
            }
        }
        
        internal static string Common_ChangePassword {
            get {
                return ResourceManager.GetString("Common_ChangePassword", resourceCulture);
            }
        }
        
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString("Common_Clear", resourceCulture);
            }
        }
        
        internal static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString("Common_CloseAll", resourceCulture);
            }
        }
        
        internal static string Common_ClosingApplication {
            get {
                return ResourceManager.GetString("Common_ClosingApplication", resourceCulture);
            }
        }
        
        internal static string Common_CommaAndSpace {
            get {
                return ResourceManager.GetString("Common_CommaAndSpace", resourceCulture);
            }
        }
        
        internal static string Common_CommaSymbol {
            get {
                return ResourceManager.GetString("Common_CommaSymbol", resourceCulture);
            }
        }
        
        internal static string Common_Comments {
            get {
                return ResourceManager.GetString("Common_Comments", resourceCulture);
            }
        }
        
        internal static string Common_Connection {
            get {
                return ResourceManager.GetString("Common_Connection", resourceCulture);
            }
        }
        
        internal static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        internal static string Common_CouldntConnectToRalroLinServer {
            get {
                return ResourceManager.GetString("Common_CouldntConnectToRalroLinServer", resourceCulture);
            }
        }
        
        internal static string Common_Date {
            get {
                return ResourceManager.GetString("Common_Date", resourceCulture);
            }
        }
        
        internal static string Common_Day {
            get {
                return ResourceManager.GetString("Common_Day", resourceCulture);
            }
        }
        
        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                return ResourceManager.GetString("Common_DaylightSavings_UnsupportedTime", resourceCulture);
            }
        }
        
        internal static string Common_Days {
            get {
                return ResourceManager.GetString("Common_Days", resourceCulture);
            }
        }
        
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        internal static string Common_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Common_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        internal static string Common_Deny {
            get {
                return ResourceManager.GetString("Common_Deny", resourceCulture);
            }
        }
        
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString("Common_Destination", resourceCulture);
            }
        }
        
        internal static string Common_Details {
            get {
                return ResourceManager.GetString("Common_Details", resourceCulture);
            }
        }
        
        internal static string Common_DeviceConfiguration_ConfigurationFailure {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_ConfigurationFailure", resourceCulture);
            }
        }
        
        internal static string Common_DeviceConfiguration_RepairSuccessful {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_RepairSuccessful", resourceCulture);
            }
        }
        
        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString("Common_DeviceConnecting", resourceCulture);
            }
        }
        
        internal static string Common_Devices {
            get {
                return ResourceManager.GetString("Common_Devices", resourceCulture);
            }
        }
        
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
            }
        }
        
        internal static string Common_DeviceTitleDuplicate {
            get {
                return ResourceManager.GetString("Common_DeviceTitleDuplicate", resourceCulture);
            }
        }
        
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("Common_DeviceType", resourceCulture);
            }
        }
        
        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString("Common_DiskFull", resourceCulture);
            }
        }
        
        internal static string Common_DuplicateItemName {
            get {
                return ResourceManager.GetString("Common_DuplicateItemName", resourceCulture);
            }
        }
        
        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString("Common_EndTime", resourceCulture);
            }
        }
        
        internal static string Common_EndTimeMustBeGreaterThanStartTime {
            get {
                return ResourceManager.GetString("Common_EndTimeMustBeGreaterThanStartTime", resourceCulture);
            }
        }
        
        internal static string Common_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Common_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        internal static string Common_Export {
            get {
                return ResourceManager.GetString("Common_Export", resourceCulture);
            }
        }
        
        internal static string Common_FahrenheitSymbol {
            get {
                return ResourceManager.GetString("Common_FahrenheitSymbol", resourceCulture);
            }
        }
        
        internal static string Common_FailedToSaveSettingsErrorX {
            get {
                return ResourceManager.GetString("Common_FailedToSaveSettingsErrorX", resourceCulture);
            }
        }
        
        internal static string Common_FanFailed {
            get {
                return ResourceManager.GetString("Common_FanFailed", resourceCulture);
            }
        }
        
        internal static string Common_From {
            get {
                return ResourceManager.GetString("Common_From", resourceCulture);
            }
        }
        
        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString("Common_RalroLinEmailAddress", resourceCulture);
            }
        }
        
        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString("Common_RalroLinServer", resourceCulture);
            }
        }
        
        internal static string Common_Groups {
            get {
                return ResourceManager.GetString("Common_Groups", resourceCulture);
            }
        }
        
        internal static string Common_Help {
            get {
                return ResourceManager.GetString("Common_Help", resourceCulture);
            }
        }
        
        internal static string Common_Hour {
            get {
                return ResourceManager.GetString("Common_Hour", resourceCulture);
            }
        }
        
        internal static string Common_Hours {
            get {
                return ResourceManager.GetString("Common_Hours", resourceCulture);
            }
        }
        
        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString("Common_Ignore", resourceCulture);
            }
        }
        
        internal static string Common_Invalid_Firmware_File {
            get {
                return ResourceManager.GetString("Common_Invalid_Firmware_File", resourceCulture);
            }
        }
        
        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeAnswer", resourceCulture);
            }
        }
        
        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeQuestion", resourceCulture);
            }
        }
        
        internal static string Common_InvalidGroupname {
            get {
                return ResourceManager.GetString("Common_InvalidGroupname", resourceCulture);
            }
        }
        
        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString("Common_InvalidPortRange", resourceCulture);
            }
        }
        
        internal static string Common_InvalidUsername {
            get {
                return ResourceManager.GetString("Common_InvalidUsername", resourceCulture);
            }
        }
        
        internal static string Common_IpAddressDuplicate {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicate", resourceCulture);
            }
        }
        
        internal static string Common_IpAddressDuplicateCaption {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicateCaption", resourceCulture);
            }
        }
        
        internal static string Common_IpCameras {
            get {
                return ResourceManager.GetString("Common_IpCameras", resourceCulture);
            }
        }
        
        internal static string Common_IsActive {
            get {
                return ResourceManager.GetString("Common_IsActive", resourceCulture);
            }
        }
        
        internal static string Common_Live {
            get {
                return ResourceManager.GetString("Common_Live", resourceCulture);
            }
        }
        
        internal static string Common_LoadingConfiguration {
            get {
                return ResourceManager.GetString("Common_LoadingConfiguration", resourceCulture);
            }
        }
        
        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString("Common_LocalRecording", resourceCulture);
            }
        }
        
        internal static string Common_MakeSureFilesNotRemovedFromInstalledLocation {
            get {
                return ResourceManager.GetString("Common_MakeSureFilesNotRemovedFromInstalledLocation", resourceCulture);
            }
        }
        
        internal static string Common_Minute {
            get {
                return ResourceManager.GetString("Common_Minute", resourceCulture);
            }
        }
        
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        internal static string Common_PhoneExt {
            get {
                return ResourceManager.GetString("Common_PhoneExt", resourceCulture);
            }
        }
        
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        internal static string Common_PlaybackBandwidth {
            get {
                return ResourceManager.GetString("Common_PlaybackBandwidth", resourceCulture);
            }
        }
        
        internal static string Common_PlaybackSpeed {
            get {
                return ResourceManager.GetString("Common_PlaybackSpeed", resourceCulture);
            }
        }
        
        internal static string Common_PlaybackStream {
            get {
                return ResourceManager.GetString("Common_PlaybackStream", resourceCulture);
            }
        }
        
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        internal static string Common_Reboot {
            get {
                return ResourceManager.GetString("Common_Reboot", resourceCulture);
            }
        }
        
        internal static string Common_RecordingStarted {
            get {
                return ResourceManager.GetString("Common_RecordingStarted", resourceCulture);
            }
        }
        
        internal static string Common_RecordingStopped {
            get {
                return ResourceManager.GetString("Common_RecordingStopped", resourceCulture);
            }
        }
        
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        internal static string Common_SelectAll {
            get {
                return ResourceManager.GetString("Common_SelectAll", resourceCulture);
            }
        }
        
        internal static string Common_SelectDeselectAll {
            get {
                return ResourceManager.GetString("Common_SelectDeselectAll", resourceCulture);
            }
        }
        
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        internal static string Common_ThisFieldIsRequired {
            get {
                return ResourceManager.GetString("Common_ThisFieldIsRequired", resourceCulture);
            }
        }
        
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        internal static string Common_To {
            get {
                return ResourceManager.GetString("Common_To", resourceCulture);
            }
        }
        
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
            }
        }
        
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string ConfigurationFailure_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailure_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        internal static string ConfigurationFailureMsg2_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailureMsg2_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        internal static string ConfigurationFailureMsg2Caption_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailureMsg2Caption_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        internal static string ConfigureIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString("ConfigureIPCameraForm_UnableToPingMsg", resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        internal static string Controller_BandwidthChange_StopLocalRecording {
            get {
                return ResourceManager.GetString("Controller_BandwidthChange_StopLocalRecording", resourceCulture);
            }
        }
    }
}
