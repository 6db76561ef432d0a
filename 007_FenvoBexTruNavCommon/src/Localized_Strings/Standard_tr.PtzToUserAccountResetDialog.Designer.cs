namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_tr {
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to PTZ....
        /// </summary>
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Load.
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preset Positions.
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed.
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tour.
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;font face=&quot;Calibri&quot; size=&quot;+1&quot;&gt;&lt;div&gt;Hello {0},&lt;/div&gt;&lt;br/&gt;&lt;div&gt;Please follow the steps, listed below, to reset your password for {1} account:&lt;br/&gt;&lt;ul&gt;&lt;li&gt;Step 1. Launch the GalteBex Navigator client.&lt;/li&gt;&lt;li&gt;Step 2. If the &quot;Forgot your password?&quot; link is not visible at the GalteBex Navigator login, scroll down on the login dialog box to view one time password section.&lt;/li&gt;&lt;li&gt;Step 3. Click the &quot;Forgot your password?&quot; link.&lt;/li&gt;&lt;li&gt;Step 4. Click &quot;Send Email&quot; to send a one time password to the linked email [{2}].&lt;/li&gt;&lt;li&gt;Step 5. After receiving the temporary password via email, enter the temporary password in the &quot;Password&quot; field.&lt;/li&gt;&lt;li&gt;Step 6. The reset password dialog will appear. Enter a new password and confirm.&lt;/li&gt;&lt;li&gt;Step 7. Click &quot;Save&quot; to reset the password.&lt;/li&gt;&lt;li&gt;Step 8. Use your new password for login.&lt;/li&gt;&lt;/ul&gt;&lt;br/&gt;&lt;i&gt;GalteBex Navigator&lt;br/&gt;Server [{3}]&lt;/i&gt;&lt;/div&gt;&lt;/font&gt;.
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator - One Time Password.
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk configuration failed.
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk configuration was successful.
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database backup successful.
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database restore successful.
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to yyyy-MM-dd.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a bulk device configuration.
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select video to export.
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware upload successful.
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Progress.
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Database scheduled task is already in progress..
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_InProgressStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid date.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a valid firmware file.
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid time.
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString("ScheduledTask_InvalidTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Now.
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString("ScheduledTask_Now", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove this task when task is completed.
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString("ScheduledTask_RemoveTaskWhenDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled date.
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully scheduled for one time at {0}.
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ScheduledSucessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Local Scheduler service is not running.
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Local Scheduler service is not running. Database restore requires this service. Please restart the service.
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString("ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Directory.
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString("ScheduledTask_SelectDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HH:mm:ss zzz.
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_TimeFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled Tasks.
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString("ScheduledTask_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled file type.
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString("ScheduledTask_UnhandledTaskType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device(s) to Export.
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoDestination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Video.
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following video clips were not found on the server : {0}.
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportClipsNotFoundMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error exporting video : {0}.
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportExceptionMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video download did not complete : {0}.
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString("ScheduledTask_VideoExportIncompleteDownloadMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup GalteBex Navigator server database.
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BackupDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Configuration.
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule a one-time Bulk Configuration of a device. Once scheduled, go to Resource Manager and select &quot;Manage&quot;--&gt;&quot;Bulk Configuration&quot; on the device.
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkConfigDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bulk Tasks.
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString("ScheduledTasks_DatabaseTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule a one-time upload of firmware update to a device. Once scheduled, go to Resource Manager and select &quot;Manage&quot;--&gt;&quot;Firmware&quot;--&gt;&quot;Load Firmware&quot; on the device.
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_FirmwareUploadDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore GalteBex Navigator server database.
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString("ScheduledTasks_RestoreDatabaseDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Canceled.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString("ScheduledTasksStatus_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device does not support scheduling this task.
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString("ScheduleTask_NoDeviceSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requested Cancel.
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_CancelRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed :-(.
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting on time to occur...
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString("ScheduleTasksStatus_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success!.
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString("ScheduleTaskStatus_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device is no longer connected..
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString("SDKReturnHelper_DeviceNotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid operation..
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid parameters specified..
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString("SDKReturnHelper_InvalidParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operation is not supported..
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString("SDKReturnHelper_OperationNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unknown error has occurred..
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString("SDKReturnHelper_UnknownErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remote configuration available. Select a configuration.
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString("SelectConfigForm_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Configuration.
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString("SelectConfigForm_SelectConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Local Configuration.
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_Local_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use GalteBex Navigator Configuration.
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString("SelectConfigForm_Use_GARNOFEN_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All diagnostics.
        /// </summary>
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString("SentenceBuilder_AllDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to between.
        /// </summary>
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_BetweenNoDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to by matching text.
        /// </summary>
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString("SentenceBuilder_ByMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to health.
        /// </summary>
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskHealth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature&gt;=(C).
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureCelsius", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature&gt;=(F).
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("SentenceBuilder_DiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to edit server.
        /// </summary>
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString("SentenceBuilder_EditServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Failure.
        /// </summary>
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString("SentenceBuilder_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to greater than.
        /// </summary>
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString("SentenceBuilder_GreaterThan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to matching.
        /// </summary>
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString("SentenceBuilder_Matching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to on.
        /// </summary>
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString("SentenceBuilder_OnDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Devices.
        /// </summary>
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_SearchDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to view all events.
        /// </summary>
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString("SentenceBuilder_ViewAllDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What.
        /// </summary>
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString("SentenceBuilder_What", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to When.
        /// </summary>
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString("SentenceBuilder_When", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to when=&quot;{0}&quot;.
        /// </summary>
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString("SentenceBuilder_WhenFormatted2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to with.
        /// </summary>
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString("SentenceBuilder_With", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make sure the time is within the presentation period of the sequence..
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString("SequenceTab_Instructions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString("SequenceTab_Sequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to confirm authentication level due to the following errors : {0}.
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString("Server_UnableToAuthenticate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid NodeID used in function {0}.
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString("ServerBaseManager_ArgumentExceptionInvalidNodeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}/{1} characters.
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString("ServerConfigItem_AuthenticationComplexity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client Download URL.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_ClientDownloadURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Help Link.
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link :.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title :.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_CustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Sending test message..
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ErrorSendingTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay.
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minute(s).
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplayMinute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second(s).
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString("ServerConfigItem_InstantReplaySecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid interval value between 1 second and 15 minutes.
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidInstantReplayInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Server URL.
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid SMTP Server address and Port combination..
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_InvalidSMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language.
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString("ServerConfigItem_Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch.
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString("ServerConfigItem_Launch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom help link is missing.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom help link title is missing.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString("ServerConfigItem_MissingCustomHelpTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optional.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString("ServerConfigItem_Optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Permissions.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please fill all required fields..
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Config item saved successfully..
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server authentication level changed and permissions have been refreshed.  Users may be required to re-login to use new permissions. The server will be restarted..
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test message was successfully sent..
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server.
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Setup.
        /// </summary>
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to @SSL.
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString("ServerConfigItem_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to launch web browser.
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lost connection with server.  Please try again later..
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {1} - Last Heartbeat {0}.
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatic Server Restart disabled since these services have stopped: {0}.
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .Unable to open the socket at this Port.
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to get storage summary from the device : {0}.
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All IP addresses must be IP addresses.
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while scheduling recording.
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wrapperd must be SymDisplay.
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Not Available.
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seeking not supported in this mode.
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This mode does not support frame advances.
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion grid not supported.
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device does not support forward streaming while viewing streamed video..
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown stream mode enumeration.
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task Cancelled.
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device connection closed..
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected to the device..
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to the device..
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device was disconnected.
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Video Failed.
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Video Failed. Reached maximum number of export connections..
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to upload firmware.
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task timed out..
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString("Task_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed at {0}.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_CompletedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove all completed tasks ?.
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("TaskPanel_ConfirmRemoveAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No removable tasks available.
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ran on {0}.
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove all completed tasks.
        /// </summary>
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString("TaskPanel_RemoveAllToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running on {0} since {1}.
        /// </summary>
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RunningOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total time: {0}.
        /// </summary>
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_TotalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for task to complete.
        /// </summary>
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString("TaskPanel_WaitForTaskToComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This email was sent to test the settings for email Announcements..
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString("TestEmail_Body", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Test..
        /// </summary>
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString("TestEmail_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Event.
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter some text to search by..
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Results.
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString("TextSearchTab_NoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No video in selected time range.
        /// </summary>
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString("TextSearchTab_OverlayText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait....
        /// </summary>
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString("TextSearchTab_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text Search.
        /// </summary>
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_POSTextSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close these video tabs?.
        /// </summary>
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString("TextSearchTab_PromptCloseAllVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by.
        /// </summary>
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by time.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search failed : {0}.
        /// </summary>
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString("TextSearchTab_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search timed out.
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString("TextSearchTab_TimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to search : {0}.
        /// </summary>
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_UnableToSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (when &gt;= &quot;{0}&quot; and when &lt;= &quot;{1}&quot;).
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To.
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center timeline.
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString("TimelineGlobal_CenterTimeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To Time.
        /// </summary>
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString("TimelineGlobal_GoToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString("TimelinePanel_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error getting snapshot : {0}.
        /// </summary>
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("TimelinePanel_ErrorGettingSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple.
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeline.
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} : [{1} - {2}].
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator {0} {1}.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device name cannot be empty..
        /// </summary>
        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder name cannot be empty..
        /// </summary>
        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidFolderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Results.
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An unexpected error has occurred.  Please contact your technical staff for assistance.
        ///
        ///Additional information: {0}.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User account challenge is not successful.  Please try again..
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load user account challenge dialog..
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User account challenge.
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account [&lt;b&gt;{0}&lt;/b&gt;] must reset the password to login successfully..
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm password can not be empty..
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password does not match..
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account [{0}] is configured to remember {1} old passwords. Click &apos;Forgot Password&apos; to receive a reset password email for the new password..
        /// </summary>
        internal static string UserAccountResetDialog_PasswordRecycleException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordRecycleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load user account reset dialog..
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }
    }
}
