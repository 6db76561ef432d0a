namespace FenvoBex.TruNav.Common.Localized_Strings {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_fr {
        
        /// <summary>
        ///   Looks up a localized string similar to [PTZ_LegacyConnectingToPTZ].
        /// </summary>
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PTZTab_Load].
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PTZTab_PresetPositions].
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PTZTab_Speed].
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PTZTab_Tour].
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ResetEmail_Body].
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ResetEmail_Subject].
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_BulkConfigFailure].
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_BulkConfigSuccess].
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_DatabaseBackupSuccess].
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_DatabaseRestoreSuccess].
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_DateFormat].
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_ExpectingBulkConfigTask].
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_ExpectingVideoExport].
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_Failed].
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_FirmwarerUploadSuccess].
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_InProgress].
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_InProgressStatusMessage].
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgressStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_InvalidDate].
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_InvalidFirmware].
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_InvalidTime].
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_Now].
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString("ScheduledTask_Now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_RemoveTaskWhenDone].
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString("ScheduledTask_RemoveTaskWhenDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_ScheduledDate].
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_ScheduledSucessful].
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledSucessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_SchedulingServiceNotRunning].
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore].
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_SelectDirectory].
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString("ScheduledTask_SelectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_TimeFormat].
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_Title].
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString("ScheduledTask_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_UnhandledTaskType].
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTask_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_VideoDestination].
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_VideoExport].
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_VideoExportClipsNotFoundMessage].
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportClipsNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_VideoExportExceptionMessage].
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTask_VideoExportIncompleteDownloadMessage].
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportIncompleteDownloadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_BackupDatabaseDescription].
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BackupDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_BulkConfig].
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_BulkConfigDescription].
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfigDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_BulkTasks].
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_DatabaseTasks].
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_DatabaseTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_FirmwareUploadDescription].
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_FirmwareUploadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasks_RestoreDatabaseDescription].
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_RestoreDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduledTasksStatus_Cancelled].
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString("ScheduledTasksStatus_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduleTask_NoDeviceSupport].
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString("ScheduleTask_NoDeviceSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduleTasksStatus_CancelRequested].
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_CancelRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduleTasksStatus_Failed].
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduleTasksStatus_Pending].
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ScheduleTaskStatus_Success].
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString("ScheduleTaskStatus_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SDKReturnHelper_DeviceNotConnected].
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString("SDKReturnHelper_DeviceNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SDKReturnHelper_InvalidOperation].
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SDKReturnHelper_InvalidParameters].
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SDKReturnHelper_OperationNotSupported].
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString("SDKReturnHelper_OperationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SDKReturnHelper_UnknownErrorCode].
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString("SDKReturnHelper_UnknownErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SelectConfigForm_Msg].
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString("SelectConfigForm_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SelectConfigForm_SelectConfiguration].
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString("SelectConfigForm_SelectConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SelectConfigForm_Use_Local_Config].
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_Local_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SelectConfigForm_Use_GARNOFEN_Config].
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_GARNOFEN_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_AllDiagnostics].
        /// </summary>
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString("SentenceBuilder_AllDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_BetweenNoDot].
        /// </summary>
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_BetweenNoDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_ByMatchingText].
        /// </summary>
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString("SentenceBuilder_ByMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_DiskHealth].
        /// </summary>
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_DiskTemperatureCelsius].
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_DiskTemperatureFahrenheit].
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_EditServer].
        /// </summary>
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString("SentenceBuilder_EditServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_FanFailed].
        /// </summary>
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString("SentenceBuilder_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_GreaterThan].
        /// </summary>
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("SentenceBuilder_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_Matching].
        /// </summary>
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString("SentenceBuilder_Matching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_OnDot].
        /// </summary>
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_OnDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_SearchDevices].
        /// </summary>
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_SearchDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_ViewAllDevices].
        /// </summary>
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_ViewAllDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_What].
        /// </summary>
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString("SentenceBuilder_What", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_When].
        /// </summary>
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString("SentenceBuilder_When", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_WhenFormatted2].
        /// </summary>
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString("SentenceBuilder_WhenFormatted2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SentenceBuilder_With].
        /// </summary>
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString("SentenceBuilder_With", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SequenceTab_Instructions].
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString("SequenceTab_Instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SequenceTab_Sequence].
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString("SequenceTab_Sequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Server_UnableToAuthenticate].
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString("Server_UnableToAuthenticate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerBaseManager_ArgumentExceptionInvalidNodeId].
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString("ServerBaseManager_ArgumentExceptionInvalidNodeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_AuthenticationComplexity].
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString("ServerConfigItem_AuthenticationComplexity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_ClientDownloadURL].
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_ClientDownloadURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_CustomHelp].
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_CustomHelpLink].
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_CustomHelpTitle].
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_ErrorSendingTestMessage].
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ErrorSendingTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InstantReplay].
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InstantReplayMinute].
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplayMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InstantReplaySecond].
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplaySecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InvalidInstantReplayInterval].
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidInstantReplayInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InvalidServerURL].
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_InvalidSMTPServer].
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidSMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_Language].
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString("ServerConfigItem_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_Launch].
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString("ServerConfigItem_Launch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_MissingCustomHelpLink].
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_MissingCustomHelpTitle].
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_Optional].
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString("ServerConfigItem_Optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_PermissionModel].
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_PleaseFillAllRequiredFields].
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_Port].
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_SaveSuccessfully].
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_SaveSucessfulyRequireLogout].
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_ServerSentTestMessage].
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_SMTPServer].
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_SMTPSetup].
        /// </summary>
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_SSL].
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString("ServerConfigItem_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerConfigItem_UnableToLaunch].
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServerUnavailable].
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceFailed_RalroLinDiagnosticPollingService].
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceFailed_RalroLinLocalSchedulingService].
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceFailed_RalroLinNotificationProcessorService].
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceFailed_RalroLinNotificationWriterService].
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceMonitor_HeartBeatStatusMessage].
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ServiceMonitor_StoppedServices].
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SmartListenerAgent_UnableToOpenTheSocket].
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [StorageSummary_UnableToGet].
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymDeviceWrapper_MustBeActualIpaddress].
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_ErrorWhileSchedulingRecording].
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_MustBeSymDisplay].
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_PlaybackNotAvailable].
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_SeekNotSupported].
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_TriedToFrameAdvance].
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoStreamWrapper_UnableToShowMotionGrid].
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoWrapper_ForwardWhileViewing].
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [SymVideoWrapper_UnknownStreamModeEnumeration].
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_Cancelled].
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_Closed].
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_ConnectedToDevice].
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_ConnectingToDevice].
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_DeviceWasDisconnected].
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_ExportVideoFailed].
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_ExportVideoMaxConnectionsReached].
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_FirmwareUploadFailed].
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Task_TimedOut].
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString("Task_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_CompletedOn].
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_CompletedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_ConfirmRemoveAll].
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("TaskPanel_ConfirmRemoveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_NoRemovableTasks].
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_RanOnMachine].
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_RemoveAllToolTip].
        /// </summary>
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString("TaskPanel_RemoveAllToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_RunningOnMachine].
        /// </summary>
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RunningOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_TotalDuration].
        /// </summary>
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_TotalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TaskPanel_WaitForTaskToComplete].
        /// </summary>
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString("TaskPanel_WaitForTaskToComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TestEmail_Body].
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString("TestEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TestEmail_Subject].
        /// </summary>
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString("TestEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_AlarmEvent].
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_MissingSearchText].
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_NoResults].
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString("TextSearchTab_NoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_OverlayText].
        /// </summary>
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString("TextSearchTab_OverlayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_PleaseWait].
        /// </summary>
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString("TextSearchTab_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_POSTextSearch].
        /// </summary>
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_POSTextSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_PromptCloseAllVideo].
        /// </summary>
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString("TextSearchTab_PromptCloseAllVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_SearchBy].
        /// </summary>
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_SearchByTime].
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_SearchFail].
        /// </summary>
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_Text].
        /// </summary>
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString("TextSearchTab_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_TimedOut].
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString("TextSearchTab_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_UnableToSearch].
        /// </summary>
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_UnableToSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TextSearchTab_When_SearchByTime].
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineDialog_GoTo].
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineGlobal_CenterTimeline].
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString("TimelineGlobal_CenterTimeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineGlobal_GoToTime].
        /// </summary>
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString("TimelineGlobal_GoToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineGlobal_SelectAll].
        /// </summary>
        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Advanced].
        /// </summary>
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString("TimelinePanel_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_ErrorGettingSnapshot].
        /// </summary>
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("TimelinePanel_ErrorGettingSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Live].
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Playback].
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Simple].
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Timeline].
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelinePanel_Video].
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineStrip_Current0].
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TimelineStrip_Current0Start1End2].
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Title].
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TreeGrid_InvalidDeviceName].
        /// </summary>
        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TreeGrid_InvalidFolderName].
        /// </summary>
        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidFolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [TreeGrid_NoSearchResults].
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UI_Program_UnexpectedErrorOccured].
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountChallengeDialog_ChallengeIsUnsuccessful].
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountChallengeDialog_UnableToLoadDialog].
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountChallengeDialog_UserAccountChallengeDialog].
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_ConfirmPassword].
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_Header].
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_MissingConfirmPassword].
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_PasswordNotMatching].
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_PasswordRecycleException].
        /// </summary>
        internal static string UserAccountResetDialog_PasswordRecycleException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordRecycleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [UserAccountResetDialog_UnableToLoadDialog].
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }
    }
}
