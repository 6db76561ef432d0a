namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
        internal static string FormSearch_MessageSearchInProgress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgress(), resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgressCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgressCaption(), resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgressForDiskAnalysis {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgressForDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string FormSearch_PeopleDensity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_PeopleDensity(), resourceCulture);
            }
        }
        
        internal static string FormSelectedDigitalOutputsText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSelectedDigitalOutputsText(), resourceCulture);
            }
        }
        
        internal static string FormServer_HealthDiagnostic_LabelDeviceOffline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServer_HealthDiagnostic_LabelDeviceOffline(), resourceCulture);
            }
        }
        
        internal static string FormServerCredential_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerCredential_Caption(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_BackupDatabase {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_BackupDatabase(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_ButtonNowBackup {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_ButtonNowBackup(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_LabelDatabaseFilename {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_LabelDatabaseFilename(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_LabelIfFileExistOverWritten {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_LabelIfFileExistOverWritten(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ButtonNowRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_ButtonNowRestore(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_CheckBoxDefaultAuthentication {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_CheckBoxDefaultAuthentication(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ErrorFieldRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_ErrorFieldRequired(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_FormServerDatabaseRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_FormServerDatabaseRestore(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelDatabaseLocation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_LabelDatabaseLocation(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelUserNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_LabelUserNameText(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_RestoreSuccessful {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_RestoreSuccessful(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ButtonUploadNowText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ButtonUploadNowText(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingFirmware {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderMissingFirmware(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterAllFilesString {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterAllFilesString(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterFirmware {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterFirmware(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterFirmwareString {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterFirmwareString(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_LabelFirmwareLocation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_LabelFirmwareLocation(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_LabelInstructionsText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_LabelInstructionsText(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_SourceGroupBoxCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_SourceGroupBoxCaption(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_AlternateEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_AlternateEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ButtonTestCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ButtonTestCaption(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_HealthDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_HealthDiagnostics(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidEmailFormat {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidEmailFormat(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidIntervalHours {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidIntervalHours(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidTilesCount {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidTilesCount(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelDiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelDiagnosticLifeSpan(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelInterval(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelPrimaryEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelPrimaryEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelSendEmailNotificationsOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelSendEmailNotificationsOn(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelStartTimeOfDay(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_RestartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_RestartMessage(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_RestartOnServerMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_RestartOnServerMessage(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_StatusMessageSentTestEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_ButtonTest {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_ButtonTest(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_Caption(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxAccessPortal {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxAccessPortal(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxAlarm(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxCameraTampering {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxCameraTampering(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDeviceOnOffLine {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDeviceOnOffLine(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFailure {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDiskFailure(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDiskFull(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxEmailGroupingEnable {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxEmailGroupingEnable(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxFailedVideoNotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxFailedVideoNotification(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxIntrusionPanel {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxIntrusionPanel(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxMotion {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxMotion(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxOtherNotifications {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxOtherNotifications(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxTrulogix {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxTrulogix(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVcaAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxVcaAlarm(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxVideoLoss(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_EmailGroupingUsers {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_EmailGroupingUsers(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelAlternateAddress(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelDays(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailAddress(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailGroupingInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailGroupingInterval(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailPort(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationBluePort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationBluePort(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationGreenPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationGreenPort(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationLifeSpan {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationLifeSpan(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationPort(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationPorts {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationPorts(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelPrimaryAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelPrimaryAddress(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSendEmailNotificationOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSendEmailNotificationOn(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSMSphoneNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSMSphoneNumber(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSMSTestingNotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSMSTestingNotification(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelTcpPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelTcpPort(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_Prenotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_Prenotification(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_RestartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_RestartMessage(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_RestartOnServerMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_RestartOnServerMessage(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_StatusMessageSentTestEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageTestEmailNotSent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_StatusMessageTestEmailNotSent(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonAdd {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonAdd(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseBackup {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseBackup(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseBackupTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseBackupTooltip(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseRestore(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonDatabaseRestoreTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseRestoreTooltip(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonExportNavigatorData {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonExportNavigatorData(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonExportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonExportNavigatorDataTooltip(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonImportNavigatorData {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonImportNavigatorData(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonImportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonImportNavigatorDataTooltip(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonLaunch {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonLaunch(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonRemove {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonRemove(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonTestCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonTestCaption(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_DownloadClient {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_DownloadClient(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderCustomHelpLinkBlank(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderCustomHelpTitleBlank(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidInstantReplayInterval(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidServerUrl(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidSmtpServer(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_FormTitle(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_GroupBoxLDAP {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_GroupBoxLDAP(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexity(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelClientDownloadUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelClientDownloadUrl(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpLink {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelCustomHelpLink(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelCustomHelpTitle(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelDisableHealthCheck {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelDisableHealthCheck(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelDomainNames {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelDomainNames(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelEnableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelEnableGroupPermissions(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplay {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplay(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplayMinutes {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplayMinutes(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplaySeconds {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplaySeconds(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelOptionalField {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelOptionalField(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelPermissionModel {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelPermissionModel(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSenderEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSenderEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSenderName {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSenderName(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelServer(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_labelServerUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_labelServerUrl(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpPort(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpServer(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpUserNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpUserNameText(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSsl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSsl(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageBoxUnableToReachClientDownloadPage(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageSentTestEmail(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageTestEmailFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageTestEmailFailed(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_NoteAboutChanges {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_NoteAboutChanges(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_PermissionModelTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_PermissionModelTooltip(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusBarMessageCheckingAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_StatusBarMessageCheckingAddress(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_TruNavOverLDAPForAutoLogin {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_TruNavOverLDAPForAutoLogin(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_WarningDisableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_WarningDisableGroupPermissions(), resourceCulture);
            }
        }
        
        internal static string FormServerProperties_WarningEnableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_WarningEnableGroupPermissions(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsCaption(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsFile(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsFromDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsFromDate(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsInvalidDateRange {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsInvalidDateRange(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTasksExportSettingsToDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsToDate(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_ErrorProviderInvalidDate(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_ErrorProviderInvalidTime(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_LabelScheduleDate(), resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_LabelScheduleTime(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_AdminRightsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_AdminRightsRequired(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_FormServiceStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_FormServiceStatus(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDiagnosticPolling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelDiagnosticPolling(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelLocalScheduling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelLocalScheduling(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelManual {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelManual(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNetworkTimeProtocol {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelNetworkTimeProtocol(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNotificationProcessor {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelNotificationProcessor(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOff {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelOff(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelOn(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStart {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelStart(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStop {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelStop(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxStartServicesCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxStartServicesCaption(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxUnableToStartServiceMessage(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxUnableToStopServiceMessage(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_NotInstalled {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_NotInstalled(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_OnThisMachine {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_OnThisMachine(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_RunningAsClient {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_RunningAsClient(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageAdminRightsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageAdminRightsRequired(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisabledService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageDisabledService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisablingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageDisablingService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageFailedToStartService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageFailedToStartService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartedService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStartedService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStartingService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppedService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStoppedService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStoppingService(), resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageUnableToDisableService(), resourceCulture);
            }
        }
        
        internal static string FormSettings_Administration {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_Administration(), resourceCulture);
            }
        }
        
        internal static string FormSettings_AuditHistory {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_AuditHistory(), resourceCulture);
            }
        }
        
        internal static string FormSettings_AutoSwitchToAlternateStream {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_AutoSwitchToAlternateStream(), resourceCulture);
            }
        }
        
        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_ButtonNotifierSoundPreviewToolTip(), resourceCulture);
            }
        }
        
        internal static string FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip(), resourceCulture);
            }
        }
        
        internal static string FormSettings_DisplayVIdeoTileInformation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_DisplayVIdeoTileInformation(), resourceCulture);
            }
        }
        
        internal static string FormSettings_EnableAudioFromDevices {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_EnableAudioFromDevices(), resourceCulture);
            }
        }
        
        internal static string FormSettings_GroupsAndUsers {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_GroupsAndUsers(), resourceCulture);
            }
        }
        
        internal static string FormSettings_HealthDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_HealthDiagnostics(), resourceCulture);
            }
        }
    }
}
