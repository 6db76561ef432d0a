namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sk {
        
        internal static string FormServerFirmwareUpload_FilterFirmware {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterFirmware", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterFirmwareString {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterFirmwareString", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_LabelFirmwareLocation {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_LabelFirmwareLocation", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_LabelInstructionsText {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_LabelInstructionsText", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_SourceGroupBoxCaption {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_SourceGroupBoxCaption", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_AlternateEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_AlternateEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_HealthDiagnostics {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_HealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidEmailFormat {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_InvalidEmailFormat", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidIntervalHours {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_InvalidIntervalHours", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidTilesCount {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_InvalidTilesCount", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelDiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelDiagnosticLifeSpan", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelInterval {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelInterval", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelPrimaryEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelPrimaryEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelSendEmailNotificationsOn {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelSendEmailNotificationsOn", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelStartTimeOfDay", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_NoteNotificationDeviceDependent", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_RestartMessage {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_RestartMessage", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_RestartOnServerMessage {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_RestartOnServerMessage", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_ButtonTest {
            get {
                return ResourceManager.GetString("FormServerNotifications_ButtonTest", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_Caption {
            get {
                return ResourceManager.GetString("FormServerNotifications_Caption", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxAccessPortal {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxAccessPortal", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxAlarm", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxCameraTampering {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxCameraTampering", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDeviceOnOffLine {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxDeviceOnOffLine", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFailure {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxDiskFailure", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxDiskFull", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxEmailGroupingEnable {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxEmailGroupingEnable", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxFailedVideoNotification {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxFailedVideoNotification", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxIntrusionPanel {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxIntrusionPanel", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxMotion {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxMotion", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxOtherNotifications {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxOtherNotifications", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxTrulogix {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxTrulogix", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVcaAlarm {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxVcaAlarm", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxVideoLoss", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_EmailGroupingUsers {
            get {
                return ResourceManager.GetString("FormServerNotifications_EmailGroupingUsers", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelAlternateAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelDays {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelDays", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelEmailAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailGroupingInterval {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelEmailGroupingInterval", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelEmailPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationBluePort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationBluePort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationGreenPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationGreenPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationLifeSpan {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationLifeSpan", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationPorts {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationPorts", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelPrimaryAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelPrimaryAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSendEmailNotificationOn {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelSendEmailNotificationOn", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSMSphoneNumber {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelSMSphoneNumber", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSMSTestingNotification {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelSMSTestingNotification", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelTcpPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelTcpPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString("FormServerNotifications_NoteNotificationDeviceDependent", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_Prenotification {
            get {
                return ResourceManager.GetString("FormServerNotifications_Prenotification", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_RestartMessage {
            get {
                return ResourceManager.GetString("FormServerNotifications_RestartMessage", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_RestartOnServerMessage {
            get {
                return ResourceManager.GetString("FormServerNotifications_RestartOnServerMessage", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerNotifications_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageTestEmailNotSent {
            get {
                return ResourceManager.GetString("FormServerNotifications_StatusMessageTestEmailNotSent", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString("FormServerProperties_AuthenticationComplexityTooltipLine1", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString("FormServerProperties_AuthenticationComplexityTooltipLine2", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString("FormServerProperties_AuthenticationComplexityTooltipLine3", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString("FormServerProperties_AuthenticationComplexityTooltipLine4", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonAdd {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonAdd", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseBackup {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonDatabaseBackup", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseBackupTooltip {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonDatabaseBackupTooltip", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseRestore {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonDatabaseRestore", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseRestoreTooltip {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonDatabaseRestoreTooltip", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonExportNavigatorData {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonExportNavigatorData", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonExportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonExportNavigatorDataTooltip", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonImportNavigatorData {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonImportNavigatorData", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonImportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonImportNavigatorDataTooltip", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonLaunch {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonLaunch", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonRemove {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonRemove", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_DownloadClient {
            get {
                return ResourceManager.GetString("FormServerProperties_DownloadClient", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpLinkBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpTitleBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidInstantReplayInterval", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_GroupBoxLDAP {
            get {
                return ResourceManager.GetString("FormServerProperties_GroupBoxLDAP", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexity {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexity", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexityTooltipLine1", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexityTooltipLine2", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexityTooltipLine3", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexityTooltipLine4", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelClientDownloadUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelClientDownloadUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpLink {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpLink", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelDisableHealthCheck {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelDisableHealthCheck", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelDomainNames {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelDomainNames", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelEnableGroupPermissions {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelEnableGroupPermissions", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplay {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplay", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplayMinutes {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplayMinutes", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplaySeconds {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplaySeconds", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelOptionalField {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelOptionalField", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelPermissionModel {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelPermissionModel", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSenderEmail {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSenderEmail", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSenderName {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSenderName", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelServer {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_labelServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_labelServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpPort {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpPort", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpUserNameText {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpUserNameText", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSsl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSsl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage {
            get {
                return ResourceManager.GetString("FormServerProperties_MessageBoxUnableToReachClientDownloadPage", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerProperties_MessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageTestEmailFailed {
            get {
                return ResourceManager.GetString("FormServerProperties_MessageTestEmailFailed", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_NoteAboutChanges {
            get {
                return ResourceManager.GetString("FormServerProperties_NoteAboutChanges", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_PermissionModelTooltip {
            get {
                return ResourceManager.GetString("FormServerProperties_PermissionModelTooltip", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusBarMessageCheckingAddress {
            get {
                return ResourceManager.GetString("FormServerProperties_StatusBarMessageCheckingAddress", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_TruNavOverLDAPForAutoLogin {
            get {
                return ResourceManager.GetString("FormServerProperties_TruNavOverLDAPForAutoLogin", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_WarningDisableGroupPermissions {
            get {
                return ResourceManager.GetString("FormServerProperties_WarningDisableGroupPermissions", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_WarningEnableGroupPermissions {
            get {
                return ResourceManager.GetString("FormServerProperties_WarningEnableGroupPermissions", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsCaption {
            get {
                return ResourceManager.GetString("FormServerScheduledTasksExportSettingsCaption", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsFile {
            get {
                return ResourceManager.GetString("FormServerScheduledTasksExportSettingsFile", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsFromDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTasksExportSettingsFromDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsInvalidDateRange {
            get {
                return ResourceManager.GetString("FormServerScheduledTasksExportSettingsInvalidDateRange", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsToDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTasksExportSettingsToDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidTime", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_LabelScheduleDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleTime {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_LabelScheduleTime", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_AdminRightsRequired {
            get {
                return ResourceManager.GetString("FormServiceStatus_AdminRightsRequired", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_FormServiceStatus {
            get {
                return ResourceManager.GetString("FormServiceStatus_FormServiceStatus", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDiagnosticPolling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelDiagnosticPolling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelLocalScheduling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelLocalScheduling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelManual {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelManual", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNetworkTimeProtocol {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNetworkTimeProtocol", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNotificationProcessor {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNotificationProcessor", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOff {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOff", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOn {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOn", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStart {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStart", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStop {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStop", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxStartServicesCaption {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxStartServicesCaption", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStartServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStopServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_NotInstalled {
            get {
                return ResourceManager.GetString("FormServiceStatus_NotInstalled", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_OnThisMachine {
            get {
                return ResourceManager.GetString("FormServiceStatus_OnThisMachine", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_RunningAsClient {
            get {
                return ResourceManager.GetString("FormServiceStatus_RunningAsClient", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageAdminRightsRequired {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageAdminRightsRequired", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisabledService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisabledService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisablingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisablingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageFailedToStartService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageFailedToStartService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageUnableToDisableService", resourceCulture);
            }
        }
        
        internal static string FormSettings_AuditHistory {
            get {
                return ResourceManager.GetString("FormSettings_AuditHistory", resourceCulture);
            }
        }
        
        internal static string FormSettings_AutoSwitchToAlternateStream {
            get {
                return ResourceManager.GetString("FormSettings_AutoSwitchToAlternateStream", resourceCulture);
            }
        }
        
        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip {
            get {
                return ResourceManager.GetString("FormSettings_ButtonNotifierSoundPreviewToolTip", resourceCulture);
            }
        }
        
        internal static string FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip {
            get {
                return ResourceManager.GetString("FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip", resourceCulture);
            }
        }
        
        internal static string FormSettings_DisplayVIdeoTileInformation {
            get {
                return ResourceManager.GetString("FormSettings_DisplayVIdeoTileInformation", resourceCulture);
            }
        }
        
        internal static string FormSettings_EnableAudioFromDevices {
            get {
                return ResourceManager.GetString("FormSettings_EnableAudioFromDevices", resourceCulture);
            }
        }
        
        internal static string FormSettings_GroupsAndUsers {
            get {
                return ResourceManager.GetString("FormSettings_GroupsAndUsers", resourceCulture);
            }
        }
        
        internal static string FormSettings_HealthDiagnostics {
            get {
                return ResourceManager.GetString("FormSettings_HealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string FormSettings_InactiveTabVideoPause {
            get {
                return ResourceManager.GetString("FormSettings_InactiveTabVideoPause", resourceCulture);
            }
        }
        
        internal static string FormSettings_LabelLanguageSelect {
            get {
                return ResourceManager.GetString("FormSettings_LabelLanguageSelect", resourceCulture);
            }
        }
        
        internal static string FormSettings_LabelNotifierSound {
            get {
                return ResourceManager.GetString("FormSettings_LabelNotifierSound", resourceCulture);
            }
        }
        
        internal static string FormSettings_LimitMaxCpuUsage {
            get {
                return ResourceManager.GetString("FormSettings_LimitMaxCpuUsage", resourceCulture);
            }
        }
        
        internal static string FormSettings_MaxMainStreamMessage {
            get {
                return ResourceManager.GetString("FormSettings_MaxMainStreamMessage", resourceCulture);
            }
        }
        
        internal static string FormSettings_Notifications {
            get {
                return ResourceManager.GetString("FormSettings_Notifications", resourceCulture);
            }
        }
        
        internal static string FormSettings_PreserverAspectRatio {
            get {
                return ResourceManager.GetString("FormSettings_PreserverAspectRatio", resourceCulture);
            }
        }
        
        internal static string FormSettings_RestartingNotificationServices {
            get {
                return ResourceManager.GetString("FormSettings_RestartingNotificationServices", resourceCulture);
            }
        }
        
        internal static string FormSettings_RestartMessage {
            get {
                return ResourceManager.GetString("FormSettings_RestartMessage", resourceCulture);
            }
        }
        
        internal static string FormSettings_RestoreLastViewState {
            get {
                return ResourceManager.GetString("FormSettings_RestoreLastViewState", resourceCulture);
            }
        }
        
        internal static string FormSettings_SettingsTabCaption {
            get {
                return ResourceManager.GetString("FormSettings_SettingsTabCaption", resourceCulture);
            }
        }
        
        internal static string FormSettings_ShowGridLinesInViewer {
            get {
                return ResourceManager.GetString("FormSettings_ShowGridLinesInViewer", resourceCulture);
            }
        }
        
        internal static string FormSettings_SyncWithServerTooltip {
            get {
                return ResourceManager.GetString("FormSettings_SyncWithServerTooltip", resourceCulture);
            }
        }
        
        internal static string FormSettings_UseGpu {
            get {
                return ResourceManager.GetString("FormSettings_UseGpu", resourceCulture);
            }
        }
        
        internal static string FormSettings_UseGpuTooltip {
            get {
                return ResourceManager.GetString("FormSettings_UseGpuTooltip", resourceCulture);
            }
        }
        
        internal static string FormSettings_UseVideoCard {
            get {
                return ResourceManager.GetString("FormSettings_UseVideoCard", resourceCulture);
            }
        }
        
        internal static string FormSettings_VideoClosingMessage {
            get {
                return ResourceManager.GetString("FormSettings_VideoClosingMessage", resourceCulture);
            }
        }
        
        internal static string FormSlideShowSettings_DwellTime {
            get {
                return ResourceManager.GetString("FormSlideShowSettings_DwellTime", resourceCulture);
            }
        }
        
        internal static string FormSnapShot_LabelImageSize {
            get {
                return ResourceManager.GetString("FormSnapShot_LabelImageSize", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_LabelSpeakerAddress {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_LabelSpeakerAddress", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_LabelSpeakerPort {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_LabelSpeakerPort", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_LabelSpeakerTitle {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_LabelSpeakerTitle", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_MessageSpeakerAddressAlreadyExists {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_MessageSpeakerAddressAlreadyExists", resourceCulture);
            }
        }
        
        internal static string FormSpeakerProperties_MessageSpeakerTitleAlreadyExists {
            get {
                return ResourceManager.GetString("FormSpeakerProperties_MessageSpeakerTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string FormTestEmail_FormTitle {
            get {
                return ResourceManager.GetString("FormTestEmail_FormTitle", resourceCulture);
            }
        }
    }
}
