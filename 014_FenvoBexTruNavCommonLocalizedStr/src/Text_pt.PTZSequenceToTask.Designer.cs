namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {

        internal static string PTZSequence_CreateNew {
            get {
                return ResourceManager.GetString("PTZSequence_CreateNew", resourceCulture);
            }
        }

        internal static string PTZSequence_DwellTimeSeconds {
            get {
                return ResourceManager.GetString("PTZSequence_DwellTimeSeconds", resourceCulture);
            }
        }

        internal static string PTZSequence_Name {
            get {
                return ResourceManager.GetString("PTZSequence_Name", resourceCulture);
            }
        }

        internal static string PTZSequence_NoName {
            get {
                return ResourceManager.GetString("PTZSequence_NoName", resourceCulture);
            }
        }

        internal static string PTZSequence_NotAValueNumber {
            get {
                return ResourceManager.GetString("PTZSequence_NotAValueNumber", resourceCulture);
            }
        }

        internal static string PTZSequence_Preset {
            get {
                return ResourceManager.GetString("PTZSequence_Preset", resourceCulture);
            }
        }

        internal static string PTZSequence_PresetOrder {
            get {
                return ResourceManager.GetString("PTZSequence_PresetOrder", resourceCulture);
            }
        }

        internal static string PTZSequence_Presets {
            get {
                return ResourceManager.GetString("PTZSequence_Presets", resourceCulture);
            }
        }

        internal static string PTZSequence_RunningTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_RunningTestSequence", resourceCulture);
            }
        }

        internal static string PTZSequence_SequenceNameNotUnique {
            get {
                return ResourceManager.GetString("PTZSequence_SequenceNameNotUnique", resourceCulture);
            }
        }

        internal static string PTZSequence_Sequences {
            get {
                return ResourceManager.GetString("PTZSequence_Sequences", resourceCulture);
            }
        }

        internal static string PTZSequence_Stop {
            get {
                return ResourceManager.GetString("PTZSequence_Stop", resourceCulture);
            }
        }

        internal static string PTZSequence_StoppingTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_StoppingTestSequence", resourceCulture);
            }
        }

        internal static string PTZSequence_Test {
            get {
                return ResourceManager.GetString("PTZSequence_Test", resourceCulture);
            }
        }

        internal static string PTZTab_BadSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BadSequenceName", resourceCulture);
            }
        }

        internal static string PTZTab_BlankSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BlankSequenceName", resourceCulture);
            }
        }

        internal static string PTZTab_Caption {
            get {
                return ResourceManager.GetString("PTZTab_Caption", resourceCulture);
            }
        }

        internal static string PTZTab_Goto {
            get {
                return ResourceManager.GetString("PTZTab_Goto", resourceCulture);
            }
        }

        internal static string PTZTab_InvalidData {
            get {
                return ResourceManager.GetString("PTZTab_InvalidData", resourceCulture);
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

        internal static string PTZTab_Set {
            get {
                return ResourceManager.GetString("PTZTab_Set", resourceCulture);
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

        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }

        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgRebootCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootCaption", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgRebootDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootDesc", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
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

        internal static string ScheduledTask_ExportSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ExportSucessful", resourceCulture);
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

        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }

        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }

        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SaveSucessfulyRequireLogout_x {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout_x", resourceCulture);
            }
        }

        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPSetup", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString("ServerConfigItem_SSL", resourceCulture);
            }
        }

        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }

        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }

        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }

        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }

        internal static string Services_Caption {
            get {
                return ResourceManager.GetString("Services_Caption", resourceCulture);
            }
        }

        internal static string Services_CouldntDisableService {
            get {
                return ResourceManager.GetString("Services_CouldntDisableService", resourceCulture);
            }
        }

        internal static string Services_CouldntStartService {
            get {
                return ResourceManager.GetString("Services_CouldntStartService", resourceCulture);
            }
        }

        internal static string Services_CouldntStopService {
            get {
                return ResourceManager.GetString("Services_CouldntStopService", resourceCulture);
            }
        }

        internal static string Services_DiagnosticPolling {
            get {
                return ResourceManager.GetString("Services_DiagnosticPolling", resourceCulture);
            }
        }

        internal static string Services_Disable {
            get {
                return ResourceManager.GetString("Services_Disable", resourceCulture);
            }
        }

        internal static string Services_DisabledService {
            get {
                return ResourceManager.GetString("Services_DisabledService", resourceCulture);
            }
        }

        internal static string Services_DisablingService {
            get {
                return ResourceManager.GetString("Services_DisablingService", resourceCulture);
            }
        }

        internal static string Services_FailedToStartService {
            get {
                return ResourceManager.GetString("Services_FailedToStartService", resourceCulture);
            }
        }

        internal static string Services_FailedToStopService {
            get {
                return ResourceManager.GetString("Services_FailedToStopService", resourceCulture);
            }
        }

        internal static string Services_LocalScheduling {
            get {
                return ResourceManager.GetString("Services_LocalScheduling", resourceCulture);
            }
        }

        internal static string Services_NetworkTimeProtocol {
            get {
                return ResourceManager.GetString("Services_NetworkTimeProtocol", resourceCulture);
            }
        }

        internal static string Services_NotificationProcessor {
            get {
                return ResourceManager.GetString("Services_NotificationProcessor", resourceCulture);
            }
        }

        internal static string Services_NotificationWriter {
            get {
                return ResourceManager.GetString("Services_NotificationWriter", resourceCulture);
            }
        }

        internal static string Services_Off {
            get {
                return ResourceManager.GetString("Services_Off", resourceCulture);
            }
        }

        internal static string Services_On {
            get {
                return ResourceManager.GetString("Services_On", resourceCulture);
            }
        }

        internal static string Services_ServiceFileNotFound {
            get {
                return ResourceManager.GetString("Services_ServiceFileNotFound", resourceCulture);
            }
        }

        internal static string Services_ServiceNotInstalled {
            get {
                return ResourceManager.GetString("Services_ServiceNotInstalled", resourceCulture);
            }
        }

        internal static string Services_Start {
            get {
                return ResourceManager.GetString("Services_Start", resourceCulture);
            }
        }

        internal static string Services_StartedService {
            get {
                return ResourceManager.GetString("Services_StartedService", resourceCulture);
            }
        }

        internal static string Services_StartingService {
            get {
                return ResourceManager.GetString("Services_StartingService", resourceCulture);
            }
        }

        internal static string Services_Stop {
            get {
                return ResourceManager.GetString("Services_Stop", resourceCulture);
            }
        }

        internal static string Services_StoppedService {
            get {
                return ResourceManager.GetString("Services_StoppedService", resourceCulture);
            }
        }

        internal static string Services_StoppingService {
            get {
                return ResourceManager.GetString("Services_StoppingService", resourceCulture);
            }
        }

        internal static string Services_UserNeedsAdminRights {
            get {
                return ResourceManager.GetString("Services_UserNeedsAdminRights", resourceCulture);
            }
        }

        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }

        internal static string StatusBar_AddedCameras {
            get {
                return ResourceManager.GetString("StatusBar_AddedCameras", resourceCulture);
            }
        }

        internal static string StatusBar_AddingCameras {
            get {
                return ResourceManager.GetString("StatusBar_AddingCameras", resourceCulture);
            }
        }

        internal static string StatusBar_AddingDevice {
            get {
                return ResourceManager.GetString("StatusBar_AddingDevice", resourceCulture);
            }
        }

        internal static string StatusBar_CantCreateDevices {
            get {
                return ResourceManager.GetString("StatusBar_CantCreateDevices", resourceCulture);
            }
        }

        internal static string StatusBar_CantCreateDevicesInFolder {
            get {
                return ResourceManager.GetString("StatusBar_CantCreateDevicesInFolder", resourceCulture);
            }
        }

        internal static string StatusBar_ClosedAllVideoTiles {
            get {
                return ResourceManager.GetString("StatusBar_ClosedAllVideoTiles", resourceCulture);
            }
        }

        internal static string StatusBar_ClosingAllVideoTiles {
            get {
                return ResourceManager.GetString("StatusBar_ClosingAllVideoTiles", resourceCulture);
            }
        }

        internal static string StatusBar_DeletedCamera {
            get {
                return ResourceManager.GetString("StatusBar_DeletedCamera", resourceCulture);
            }
        }

        internal static string StatusBar_DeletingCamera {
            get {
                return ResourceManager.GetString("StatusBar_DeletingCamera", resourceCulture);
            }
        }

        internal static string StatusBar_FailedToAddDevice {
            get {
                return ResourceManager.GetString("StatusBar_FailedToAddDevice", resourceCulture);
            }
        }

        internal static string StatusBar_LoadingHelp {
            get {
                return ResourceManager.GetString("StatusBar_LoadingHelp", resourceCulture);
            }
        }

        internal static string StatusBar_OpeningCamera {
            get {
                return ResourceManager.GetString("StatusBar_OpeningCamera", resourceCulture);
            }
        }

        internal static string StatusBar_OpeningDeviceCameras {
            get {
                return ResourceManager.GetString("StatusBar_OpeningDeviceCameras", resourceCulture);
            }
        }

        internal static string StatusBar_Services {
            get {
                return ResourceManager.GetString("StatusBar_Services", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipCpu {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipCpu", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipHelp {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipHelp", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipNetwork {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNetwork", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipNotifier {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifier", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipNotifierWithManyUnacknowledgedItems {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifierWithManyUnacknowledgedItems", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipNotifierWithOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipNotifierWithOneUnacknowledgedItem", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipServices {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipServices", resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipSettings {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipSettings", resourceCulture);
            }
        }

        internal static string StatusBar_UserName {
            get {
                return ResourceManager.GetString("StatusBar_UserName", resourceCulture);
            }
        }

        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }

        internal static string StreamType_Alternate {
            get {
                return ResourceManager.GetString("StreamType_Alternate", resourceCulture);
            }
        }

        internal static string StreamType_Primary {
            get {
                return ResourceManager.GetString("StreamType_Primary", resourceCulture);
            }
        }

        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }

        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }

        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }

        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }

        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }

        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }

        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }

        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }

        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }

        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }

        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }
    }
}
