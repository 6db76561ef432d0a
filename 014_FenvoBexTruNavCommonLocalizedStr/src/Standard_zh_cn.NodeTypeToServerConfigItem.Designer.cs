namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    internal partial class Standard_zh_cn {
        
#region Designer-Generated Resource Accessors
        
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString(a.b.faa(), resourceCulture);
            }
        }
        
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString(a.b.fab(), resourceCulture);
            }
        }
        
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString(a.b.fac(), resourceCulture);
            }
        }
        
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.fad(), resourceCulture);
            }
        }
        
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString(a.b.fae(), resourceCulture);
            }
        }
        
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString(a.b.faf(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString(a.b.dsa(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString(a.b.fam(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString(a.b.fan(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString(a.b.fap(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString(a.b.fas(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString(a.b.fat(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString(a.b.fau(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString(a.b.fav(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString(a.b.faw(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString(a.b.fax(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString(a.b.cxv(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString(a.b.faz(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString(a.b.fba(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString(a.b.fbb(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString(a.b.fbc(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString(a.b.fbd(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString(a.b.fbe(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString(a.b.fbg(), resourceCulture);
            }
        }
        
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString(a.b.fbh(), resourceCulture);
            }
        }
        
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(a.b.fbi(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString(a.b.das(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString(a.b.dau(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString(a.b.dav(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString(a.b.dbc(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString(a.b.dbd(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString(a.b.dbl(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString(a.b.dbo(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString(a.b.dcb(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.dcc(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString(a.b.dcg(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString(a.b.hwq(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString(a.b.dcl(), resourceCulture);
            }
        }
        
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString(a.b.fbj(), resourceCulture);
            }
        }
        
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString(a.b.fbk(), resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString(a.b.fbl(), resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString(a.b.fbm(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbn(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(a.b.fbo(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbp(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbq(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbr(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbs(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbt(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbu(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(a.b.fbv(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString(a.b.fbw(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbx(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(a.b.hwr(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.hws(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcc(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcd(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(a.b.fce(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcf(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcg(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fch(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fci(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcj(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(a.b.fck(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(a.b.hwt(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcn(), resourceCulture);
            }
        }
        
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString(a.b.fco(), resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString(a.b.fcp(), resourceCulture);
            }
        }
        
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString(a.b.fcq(), resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString(a.b.fcr(), resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString(a.b.fcs(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString(a.b.fct(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString(a.b.fcw(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString(a.b.fcx(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString(a.b.fda(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString(a.b.fdb(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString(a.b.fdc(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString(a.b.fdd(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString(a.b.fde(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString(a.b.fdf(), resourceCulture);
            }
        }
        
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString(a.b.fdg(), resourceCulture);
            }
        }
        
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString(a.b.fdh(), resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString(a.b.fdi(), resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString(a.b.fdj(), resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString(a.b.fdk(), resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString(a.b.fdl(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString(a.b.fdm(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString(a.b.fdn(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdo(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString(a.b.fdp(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString(a.b.fdq(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString(a.b.fdr(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString(a.b.fds(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString(a.b.fdt(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdu(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdv(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString(a.b.fdw(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString(a.b.fdx(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString(a.b.fdy(), resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString(a.b.fdz(), resourceCulture);
            }
        }
        
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString(a.b.fea(), resourceCulture);
            }
        }
        
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString(a.b.fec(), resourceCulture);
            }
        }
        
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString(a.b.fed(), resourceCulture);
            }
        }
        
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString(a.b.fee(), resourceCulture);
            }
        }
        
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString(a.b.fef(), resourceCulture);
            }
        }
        
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString(a.b.feg(), resourceCulture);
            }
        }
        
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString(a.b.feh(), resourceCulture);
            }
        }
        
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString(a.b.fei(), resourceCulture);
            }
        }
        
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString(a.b.fej(), resourceCulture);
            }
        }
        
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString(a.b.fff(), resourceCulture);
            }
        }
        
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString(a.b.ffg(), resourceCulture);
            }
        }
        
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString(a.b.ffi(), resourceCulture);
            }
        }
        
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString(a.b.ffj(), resourceCulture);
            }
        }
        
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString(a.b.ffm(), resourceCulture);
            }
        }
        
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString(a.b.ffn(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString(a.b.ffo(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString(a.b.ffp(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString(a.b.ffq(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString(a.b.ffr(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString(a.b.ffs(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString(a.b.fft(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString(a.b.ffu(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString(a.b.ffw(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString(a.b.ffx(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString(a.b.ffy(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString(a.b.ffz(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString(a.b.fga(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString(a.b.fgb(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString(a.b.fgc(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString(a.b.fgd(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString(a.b.fge(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString(a.b.fgf(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString(a.b.fgg(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString(a.b.fgh(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.fgi(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString(a.b.fgj(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString(a.b.fgk(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString(a.b.fgl(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString(a.b.fgm(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString(a.b.fgn(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString(a.b.fgo(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString(a.b.fgp(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString(a.b.fgq(), resourceCulture);
            }
        }
        
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString(a.b.fgr(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgs(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString(a.b.fgt(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString(a.b.fgu(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString(a.b.fgv(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString(a.b.fgw(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString(a.b.fgx(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgy(), resourceCulture);
            }
        }
        
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString(a.b.fgz(), resourceCulture);
            }
        }
        
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString(a.b.fha(), resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString(a.b.fhb(), resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString(a.b.fhc(), resourceCulture);
            }
        }
        
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString(a.b.fhd(), resourceCulture);
            }
        }
        
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString(a.b.fhe(), resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString(a.b.fhf(), resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString(a.b.fhg(), resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString(a.b.fhh(), resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString(a.b.fhi(), resourceCulture);
            }
        }
        
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString(a.b.fhj(), resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString(a.b.fhk(), resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString(a.b.fhl(), resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString(a.b.fhm(), resourceCulture);
            }
        }
        
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString(a.b.fhn(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString(a.b.hwu(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString(a.b.hwv(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString(a.b.hww(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString(a.b.hwx(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.hwy(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.hwz(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString(a.b.hxa(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString(a.b.hxb(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString(a.b.hxc(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString(a.b.hxd(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString(a.b.hxe(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString(a.b.hxf(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString(a.b.hxg(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString(a.b.hxh(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString(a.b.hxi(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString(a.b.hxj(), resourceCulture);
            }
        }
        
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString(a.b.hxk(), resourceCulture);
            }
        }
        
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString(a.b.fho(), resourceCulture);
            }
        }
        
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString(a.b.fhp(), resourceCulture);
            }
        }
        
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString(a.b.fhq(), resourceCulture);
            }
        }
        
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString(a.b.fhr(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString(a.b.fhs(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString(a.b.fht(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString(a.b.fhu(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fhv(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fhw(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString(a.b.fhx(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString(a.b.fhy(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString(a.b.fhz(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString(a.b.fia(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(a.b.fib(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString(a.b.fic(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString(a.b.fid(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString(a.b.fie(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString(a.b.fif(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fig(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fih(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString(a.b.fii(), resourceCulture);
            }
        }
#endregion
    }
}
