namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString("NodeType_DeviceNotification", resourceCulture);
            }
        }
        
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString("NodeType_Groups", resourceCulture);
            }
        }
        
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_RootDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString("NodeType_Server", resourceCulture);
            }
        }
        
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString("NodeType_Users", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString("NotifierPanel_Notifier", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString("NotifierPanel_StartTime", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString("NotifierPanel_What_SearchAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString("NotifierPanel_What_ViewLive", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Ack", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_AuthenticateLock", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DevicePoweredUp", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DiskFailed", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_VideoErased", resourceCulture);
            }
        }
        
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString("NumericInputDialog_Value", resourceCulture);
            }
        }
        
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("OnDateTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString("PermissionListControl_Override", resourceCulture);
            }
        }
        
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString("PermissionMgmt_NavContentChanged", resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Advanced", resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Simple", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Denied", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString("PlaybackButton_BW", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString("PlaybackButton_Color", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString("PlaybackButton_High", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString("PlaybackButton_Live", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString("PlaybackButton_Low", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FastForward", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoBack1Frame", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoForward1Frame", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString("PlaybackTab_PlaybackSpeed", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString("PlaybackTab_Record", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString("PlaybackTab_Rewind", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleHigh", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLive", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLow", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString("PlaybackTab_TogglePlayPause", resourceCulture);
            }
        }
        
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString("PlaybackTabPage_UnableToRecordWhileRewinding", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Days", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Hours", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Minutes", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Seconds", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_BadAlarmLifecycle", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticInterval", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticServiceSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticStartTimeOfDay", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_EmailListenerPort", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_InvalidLifecycle", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_LifeSpanSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationRequestLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationServiceSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusBadFormat1", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusOK", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_TcpListenerPort", resourceCulture);
            }
        }
        
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString("PollingTabPage_SaveMessage", resourceCulture);
            }
        }
        
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString("Program_Connected", resourceCulture);
            }
        }
        
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString("Program_ConnectToServer", resourceCulture);
            }
        }
        
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString("Program_LoadingApplication", resourceCulture);
            }
        }
        
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString("Program_LoggingOut", resourceCulture);
            }
        }
        
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString("ProgressPopup_Progress", resourceCulture);
            }
        }
        
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString("ProgressPopup_ProgressPopup", resourceCulture);
            }
        }
        
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString("PTZ_CannotConnect", resourceCulture);
            }
        }
        
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }
        
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }
        
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }
        
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }
        
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }
        
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgress", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgressStatusMessage", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidDate", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidFirmware", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidTime", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString("ScheduledTask_Now", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString("ScheduledTask_RemoveTaskWhenDone", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledDate", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledSucessful", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString("ScheduledTask_SelectDirectory", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_TimeFormat", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString("ScheduledTask_Title", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTask_UnhandledTaskType", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoDestination", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExport", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportClipsNotFoundMessage", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportExceptionMessage", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportIncompleteDownloadMessage", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BackupDatabaseDescription", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfig", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfigDescription", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkTasks", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_DatabaseTasks", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_FirmwareUploadDescription", resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_RestoreDatabaseDescription", resourceCulture);
            }
        }
        
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString("ScheduledTasksStatus_Cancelled", resourceCulture);
            }
        }
        
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString("ScheduleTask_NoDeviceSupport", resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_CancelRequested", resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Failed", resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Pending", resourceCulture);
            }
        }
        
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString("ScheduleTaskStatus_Success", resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString("SDKReturnHelper_DeviceNotConnected", resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidOperation", resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidParameters", resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString("SDKReturnHelper_OperationNotSupported", resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString("SDKReturnHelper_UnknownErrorCode", resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString("SelectConfigForm_Msg", resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString("SelectConfigForm_SelectConfiguration", resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_Local_Config", resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_GARNOFEN_Config", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString("SentenceBuilder_AllDiagnostics", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_BetweenNoDot", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString("SentenceBuilder_ByMatchingText", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskHealth", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureCelsius", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString("SentenceBuilder_EditServer", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString("SentenceBuilder_FanFailed", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("SentenceBuilder_GreaterThan", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString("SentenceBuilder_Matching", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_OnDot", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_SearchDevices", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_ViewAllDevices", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString("SentenceBuilder_What", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString("SentenceBuilder_When", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString("SentenceBuilder_WhenFormatted2", resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString("SentenceBuilder_With", resourceCulture);
            }
        }
        
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString("SequenceTab_Instructions", resourceCulture);
            }
        }
        
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString("SequenceTab_Sequence", resourceCulture);
            }
        }
        
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString("Server_UnableToAuthenticate", resourceCulture);
            }
        }
        
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString("ServerBaseManager_ArgumentExceptionInvalidNodeId", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString("ServerConfigItem_AuthenticationComplexity", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_ClientDownloadURL", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelp", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpLink", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpTitle", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ErrorSendingTestMessage", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplay", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplayMinute", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplaySecond", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidInstantReplayInterval", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidServerURL", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidSMTPServer", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString("ServerConfigItem_Language", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString("ServerConfigItem_Launch", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpLink", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpTitle", resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString("ServerConfigItem_Optional", resourceCulture);
            }
        }
    }
}
