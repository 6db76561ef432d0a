#pragma warning disable 1591

namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_lt {
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware.
        /// </summary>
        internal static string FormServerFirmwareUpload_FilterFirmware {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterFirmware(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware file (*.sign)|*.sign.
        /// </summary>
        internal static string FormServerFirmwareUpload_FilterFirmwareString {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterFirmwareString(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware file location:.
        /// </summary>
        internal static string FormServerFirmwareUpload_LabelFirmwareLocation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_LabelFirmwareLocation(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use the browse button to locate the firmware file sent to you. Click the start button to begin upload of device firmware. The current video configurations are preserved through the upgrade.
        /// </summary>
        internal static string FormServerFirmwareUpload_LabelInstructionsText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_LabelInstructionsText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Firmware Upload File.
        /// </summary>
        internal static string FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string FormServerFirmwareUpload_SourceGroupBoxCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_SourceGroupBoxCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary email.
        /// </summary>
        internal static string FormServerHealthDiagnostics_AlternateEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_AlternateEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test ....
        /// </summary>
        internal static string FormServerHealthDiagnostics_ButtonTestCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ButtonTestCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Abnormal device health.
        /// </summary>
        internal static string FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change in recording status.
        /// </summary>
        internal static string FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Health Diagnostics.
        /// </summary>
        internal static string FormServerHealthDiagnostics_HealthDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_HealthDiagnostics(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid email format.
        /// </summary>
        internal static string FormServerHealthDiagnostics_InvalidEmailFormat {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidEmailFormat(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid. Interval must between {0} and 24 hours..
        /// </summary>
        internal static string FormServerHealthDiagnostics_InvalidIntervalHours {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidIntervalHours(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} must have a positive, whole number value.
        /// </summary>
        internal static string FormServerHealthDiagnostics_InvalidTilesCount {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_InvalidTilesCount(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic lifespan:.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelDiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelDiagnosticLifeSpan(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval:.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelInterval(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary email:.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelPrimaryEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelPrimaryEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send email notifications on:.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelSendEmailNotificationsOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelSendEmailNotificationsOn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time of day:.
        /// </summary>
        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_LabelStartTimeOfDay(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points available to receive notifications vary by device. Refer to the device configuration page for specific device details..
        /// </summary>
        internal static string FormServerHealthDiagnostics_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must stop and restart TruNav for the health and diagnostic changes to have effect..
        /// </summary>
        internal static string FormServerHealthDiagnostics_RestartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_RestartMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification processor needs to be restarted for health and diagnostic changes to have effect. You should restart the TruNav notification service manually..
        /// </summary>
        internal static string FormServerHealthDiagnostics_RestartOnServerMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_RestartOnServerMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Sending Test Email.
        /// </summary>
        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent Test Email Successfully.
        /// </summary>
        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerHealthDiagnostics_StatusMessageSentTestEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        internal static string FormServerNotifications_ButtonTest {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_ButtonTest(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string FormServerNotifications_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_Caption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access portal.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxAccessPortal {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxAccessPortal(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera tampering.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxCameraTampering {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxCameraTampering(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device on/off line.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxDeviceOnOffLine {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDeviceOnOffLine(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device disk failure.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxDiskFailure {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDiskFailure(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk full.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxDiskFull(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email grouping every.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxEmailGroupingEnable {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxEmailGroupingEnable(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video loss.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxFailedVideoNotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxFailedVideoNotification(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion panel.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxIntrusionPanel {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxIntrusionPanel(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxMotion {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxMotion(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxOtherNotifications {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxOtherNotifications(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trulogix.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxTrulogix {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxTrulogix(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VCA alarm.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxVcaAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxVcaAlarm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video file failure.
        /// </summary>
        internal static string FormServerNotifications_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_CheckBoxVideoLoss(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string FormServerNotifications_EmailGroupingUsers {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_EmailGroupingUsers(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternate address:.
        /// </summary>
        internal static string FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelAlternateAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        internal static string FormServerNotifications_LabelDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelDays(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail addresses.
        /// </summary>
        internal static string FormServerNotifications_LabelEmailAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail grouping interval:.
        /// </summary>
        internal static string FormServerNotifications_LabelEmailGroupingInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailGroupingInterval(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-mail port:.
        /// </summary>
        internal static string FormServerNotifications_LabelEmailPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelEmailPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trulogix blue port:.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationBluePort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationBluePort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trulogix green port:.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationGreenPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationGreenPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification lifespan:.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationLifeSpan {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationLifeSpan(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trulogix port:.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trulogix ports:.
        /// </summary>
        internal static string FormServerNotifications_LabelNotificationPorts {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelNotificationPorts(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary address:.
        /// </summary>
        internal static string FormServerNotifications_LabelPrimaryAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelPrimaryAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send email notifications on:.
        /// </summary>
        internal static string FormServerNotifications_LabelSendEmailNotificationOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSendEmailNotificationOn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell phone number:.
        /// </summary>
        internal static string FormServerNotifications_LabelSMSphoneNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSMSphoneNumber(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS prenotification testing:.
        /// </summary>
        internal static string FormServerNotifications_LabelSMSTestingNotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelSMSTestingNotification(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP port.
        /// </summary>
        internal static string FormServerNotifications_LabelTcpPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_LabelTcpPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points available to receive notifications vary by device. Refer to the device configuration page for specific device details..
        /// </summary>
        internal static string FormServerNotifications_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_NoteNotificationDeviceDependent(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prenotification.
        /// </summary>
        internal static string FormServerNotifications_Prenotification {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_Prenotification(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must stop and restart TruNav, to have El.Notification, TruLogix and Email changes take effect..
        /// </summary>
        internal static string FormServerNotifications_RestartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_RestartMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El.Notification, TruLogix and Email changes need to be restarted. You need to restart TruNav notification service manually..
        /// </summary>
        internal static string FormServerNotifications_RestartOnServerMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_RestartOnServerMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent Test Email successfully.
        /// </summary>
        internal static string FormServerNotifications_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_StatusMessageSentTestEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Email not sent..
        /// </summary>
        internal static string FormServerNotifications_StatusMessageTestEmailNotSent {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerNotifications_StatusMessageTestEmailNotSent(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixed Enabled - Requires letters (lowercase and uppercase)
        ///numbers and special characters.
        /// </summary>
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alpha-Numeric Enabled - Requires letters and numbers..
        /// </summary>
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off - No complexity requirement..
        /// </summary>
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE: Upon selection, all currently logged in users will need to re-use their password..
        /// </summary>
        internal static string FormServerProperties_AuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_AuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string FormServerProperties_ButtonAdd {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonAdd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Settings.
        /// </summary>
        internal static string FormServerProperties_ButtonDatabaseBackup {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseBackup(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup server settings such as devices, video history, etc. to a backup file..
        /// </summary>
        internal static string FormServerProperties_ButtonDatabaseBackupTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseBackupTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Settings.
        /// </summary>
        internal static string FormServerProperties_ButtonDatabaseRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseRestore(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore server settings such as devices, video history, etc. from a back file..
        /// </summary>
        internal static string FormServerProperties_ButtonDatabaseRestoreTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonDatabaseRestoreTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Navigator Data.
        /// </summary>
        internal static string FormServerProperties_ButtonExportNavigatorData {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonExportNavigatorData(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Navigator data to a XML file..
        /// </summary>
        internal static string FormServerProperties_ButtonExportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonExportNavigatorDataTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Navigator Data.
        /// </summary>
        internal static string FormServerProperties_ButtonImportNavigatorData {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonImportNavigatorData(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Navigator data from a XML file..
        /// </summary>
        internal static string FormServerProperties_ButtonImportNavigatorDataTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonImportNavigatorDataTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch.
        /// </summary>
        internal static string FormServerProperties_ButtonLaunch {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonLaunch(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string FormServerProperties_ButtonRemove {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonRemove(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test ....
        /// </summary>
        internal static string FormServerProperties_ButtonTestCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ButtonTestCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download clients.
        /// </summary>
        internal static string FormServerProperties_DownloadClient {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_DownloadClient(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press the Get Link button to set a CustomHelpLink.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderCustomHelpLinkBlank(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press the Get Name button to set a CustomHelpTitle.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderCustomHelpTitleBlank(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Instant playback time.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidInstant_PlaybackTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Instant playback interval.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderInvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidInstantReplayInterval(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid server url format.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidServerUrl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP server must be configured to send emails.
        /// </summary>
        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_ErrorProviderInvalidSmtpServer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Setup.
        /// </summary>
        internal static string FormServerProperties_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_FormTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LDAP.
        /// </summary>
        internal static string FormServerProperties_GroupBoxLDAP {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_GroupBoxLDAP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Authentication complexity:.
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexity(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mixed Enabled - Requires letters (lowercase and uppercase)
        ///numbers and special characters.
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine1 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alpha-Numeric Enabled - Requires letters and numbers..
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine2 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off - No complexity requirement..
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine3 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine3(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE: Upon selection, all currently logged in users will need to re-use their password..
        /// </summary>
        internal static string FormServerProperties_LabelAuthenticationComplexityTooltipLine4 {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelAuthenticationComplexityTooltipLine4(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client download url:.
        /// </summary>
        internal static string FormServerProperties_LabelClientDownloadUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelClientDownloadUrl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom URL Name (suffix):.
        /// </summary>
        internal static string FormServerProperties_LabelCustomHelpLink {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelCustomHelpLink(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom URL Title:.
        /// </summary>
        internal static string FormServerProperties_LabelCustomHelpTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelCustomHelpTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable Health Check:.
        /// </summary>
        internal static string FormServerProperties_LabelDisableHealthCheck {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelDisableHealthCheck(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain names (e.g. homecom.homedomain.tld):.
        /// </summary>
        internal static string FormServerProperties_LabelDomainNames {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelDomainNames(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable group permissions:.
        /// </summary>
        internal static string FormServerProperties_LabelEnableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelEnableGroupPermissions(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant playback:.
        /// </summary>
        internal static string FormServerProperties_LabelInstantReplay {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplay(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string FormServerProperties_LabelInstantReplayMinutes {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplayMinutes(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string FormServerProperties_LabelInstantReplaySeconds {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelInstantReplaySeconds(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optional.
        /// </summary>
        internal static string FormServerProperties_LabelOptionalField {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelOptionalField(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission model:.
        /// </summary>
        internal static string FormServerProperties_LabelPermissionModel {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelPermissionModel(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender email:.
        /// </summary>
        internal static string FormServerProperties_LabelSenderEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSenderEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender name:.
        /// </summary>
        internal static string FormServerProperties_LabelSenderName {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSenderName(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        internal static string FormServerProperties_LabelServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelServer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to URL:.
        /// </summary>
        internal static string FormServerProperties_labelServerUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_labelServerUrl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP port:.
        /// </summary>
        internal static string FormServerProperties_LabelSmtpPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP server:.
        /// </summary>
        internal static string FormServerProperties_LabelSmtpServer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpServer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP user name:.
        /// </summary>
        internal static string FormServerProperties_LabelSmtpUserNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSmtpUserNameText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSL.
        /// </summary>
        internal static string FormServerProperties_LabelSsl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_LabelSsl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to reach client download page..
        /// </summary>
        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageBoxUnableToReachClientDownloadPage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent Test Email Successfully.
        /// </summary>
        internal static string FormServerProperties_MessageSentTestEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageSentTestEmail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error sending test email - Check your email server settings..
        /// </summary>
        internal static string FormServerProperties_MessageTestEmailFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_MessageTestEmailFailed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE: Changes other than log level will not take effect until you restart TruNav..
        /// </summary>
        internal static string FormServerProperties_NoteAboutChanges {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_NoteAboutChanges(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing permission models results in the loss of all permission data..
        /// </summary>
        internal static string FormServerProperties_PermissionModelTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_PermissionModelTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking Address.
        /// </summary>
        internal static string FormServerProperties_StatusBarMessageCheckingAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_StatusBarMessageCheckingAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav over LDAP must be on to enable group permissions..
        /// </summary>
        internal static string FormServerProperties_TruNavOverLDAPForAutoLogin {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_TruNavOverLDAPForAutoLogin(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The system will remove all specific user permissions for developer-assigned users.
        ///Example: User-unique Video history or User-unique alarm notifications..
        /// </summary>
        internal static string FormServerProperties_WarningDisableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_WarningDisableGroupPermissions(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enabling group permissions may result in limited access to TruNav..
        /// </summary>
        internal static string FormServerProperties_WarningEnableGroupPermissions {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerProperties_WarningEnableGroupPermissions(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export as Excel.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File:.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsFile(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From:.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsFromDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsFromDate(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date time should be earlier than End Date time.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsInvalidDateRange {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsInvalidDateRange(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        internal static string FormServerScheduledTasksExportSettingsToDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTasksExportSettingsToDate(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove from Schedule after task completion.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid date format..
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_ErrorProviderInvalidDate(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid time format.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_ErrorProviderInvalidTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule Date and Time.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date:.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_LabelScheduleDate(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time:.
        /// </summary>
        internal static string FormServerScheduledTaskStartDate_LabelScheduleTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerScheduledTaskStartDate_LabelScheduleTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator rights are required to perform this operation..
        /// </summary>
        internal static string FormServiceStatus_AdminRightsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_AdminRightsRequired(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Status.
        /// </summary>
        internal static string FormServiceStatus_FormServiceStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_FormServiceStatus(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic polling:.
        /// </summary>
        internal static string FormServiceStatus_LabelDiagnosticPolling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelDiagnosticPolling(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local scheduling:.
        /// </summary>
        internal static string FormServiceStatus_LabelLocalScheduling {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelLocalScheduling(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manual.
        /// </summary>
        internal static string FormServiceStatus_LabelManual {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelManual(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Time Protocol:.
        /// </summary>
        internal static string FormServiceStatus_LabelNetworkTimeProtocol {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelNetworkTimeProtocol(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Processor:.
        /// </summary>
        internal static string FormServiceStatus_LabelNotificationProcessor {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelNotificationProcessor(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string FormServiceStatus_LabelOff {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelOff(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string FormServiceStatus_LabelOn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelOn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        internal static string FormServiceStatus_LabelStart {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelStart(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string FormServiceStatus_LabelStop {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_LabelStop(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Services.
        /// </summary>
        internal static string FormServiceStatus_MessageBoxStartServicesCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxStartServicesCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to start service..
        /// </summary>
        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxUnableToStartServiceMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to stop service..
        /// </summary>
        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_MessageBoxUnableToStopServiceMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Installed.
        /// </summary>
        internal static string FormServiceStatus_NotInstalled {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_NotInstalled(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On this machine.
        /// </summary>
        internal static string FormServiceStatus_OnThisMachine {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_OnThisMachine(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running as Client.
        /// </summary>
        internal static string FormServiceStatus_RunningAsClient {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_RunningAsClient(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrator rights are required to perform this operation.
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageAdminRightsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageAdminRightsRequired(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service has been disabled.
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageDisabledService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageDisabledService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabling Service....
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageDisablingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageDisablingService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to start service..
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageFailedToStartService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageFailedToStartService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service has been started.
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageStartedService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStartedService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting Service....
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageStartingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStartingService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service has been stopped.
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageStoppedService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStoppedService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping Service....
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageStoppingService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageStoppingService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to disable service..
        /// </summary>
        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServiceStatus_StatusBarMessageUnableToDisableService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audit history.
        /// </summary>
        internal static string FormSettings_AuditHistory {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_AuditHistory(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Automatically switch to alternate stream:.
        /// </summary>
        internal static string FormSettings_AutoSwitchToAlternateStream {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_AutoSwitchToAlternateStream(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test sound.
        /// </summary>
        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_ButtonNotifierSoundPreviewToolTip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allows the system to automatically switch to the back-up high-quality stream from the current mid-quality stream, for example during full screen viewing and the selection of one tile..
        /// </summary>
        internal static string FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_ComboBoxAutoSwitchToAlternateStreamToolTip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile information:.
        /// </summary>
        internal static string FormSettings_DisplayVIdeoTileInformation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_DisplayVIdeoTileInformation(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable audio from devices:.
        /// </summary>
        internal static string FormSettings_EnableAudioFromDevices {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_EnableAudioFromDevices(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups and users.
        /// </summary>
        internal static string FormSettings_GroupsAndUsers {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_GroupsAndUsers(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Health diagnostics.
        /// </summary>
        internal static string FormSettings_HealthDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_HealthDiagnostics(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive tab video pause:.
        /// </summary>
        internal static string FormSettings_InactiveTabVideoPause {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_InactiveTabVideoPause(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Language select (TruNav client restart needed):.
        /// </summary>
        internal static string FormSettings_LabelLanguageSelect {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_LabelLanguageSelect(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifier sound:.
        /// </summary>
        internal static string FormSettings_LabelNotifierSound {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_LabelNotifierSound(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit max CPU usage (TruNav client restart needed):.
        /// </summary>
        internal static string FormSettings_LimitMaxCpuUsage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_LimitMaxCpuUsage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TruNav cannot automatically switch tile streams to the available high quality streams as you do not have privilege to view high quality streams for all displayed tiles..
        /// </summary>
        internal static string FormSettings_MaxMainStreamMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_MaxMainStreamMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications.
        /// </summary>
        internal static string FormSettings_Notifications {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_Notifications(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preserve video aspect ratio:.
        /// </summary>
        internal static string FormSettings_PreserverAspectRatio {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_PreserverAspectRatio(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restarting notification services.
        /// </summary>
        internal static string FormSettings_RestartingNotificationServices {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_RestartingNotificationServices(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must check &quot;Disable Settings Synchronization&quot; then close &amp; restart TruNav for this to have effect..
        /// </summary>
        internal static string FormSettings_RestartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_RestartMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore last device list on reconnect:.
        /// </summary>
        internal static string FormSettings_RestoreLastViewState {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_RestoreLastViewState(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string FormSettings_SettingsTabCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_SettingsTabCaption(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show grid lines in viewer:.
        /// </summary>
        internal static string FormSettings_ShowGridLinesInViewer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_ShowGridLinesInViewer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable settings synchronization:.
        /// </summary>
        internal static string FormSettings_SyncWithServerTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_SyncWithServerTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use GPUs:.
        /// </summary>
        internal static string FormSettings_UseGpu {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_UseGpu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allows video to be rendered on GPU (Graphics Processing Unit) devices installed on the client machine. (TruNav client restart needed).
        /// </summary>
        internal static string FormSettings_UseGpuTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_UseGpuTooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video card:.
        /// </summary>
        internal static string FormSettings_UseVideoCard {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_UseVideoCard(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must close TruNav and open it for this to have effect..
        /// </summary>
        internal static string FormSettings_VideoClosingMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSettings_VideoClosingMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dwell time:.
        /// </summary>
        internal static string FormSlideShowSettings_DwellTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSlideShowSettings_DwellTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Size:.
        /// </summary>
        internal static string FormSnapShot_LabelImageSize {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSnapShot_LabelImageSize(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker address:.
        /// </summary>
        internal static string FormSpeakerProperties_LabelSpeakerAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_LabelSpeakerAddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker port:.
        /// </summary>
        internal static string FormSpeakerProperties_LabelSpeakerPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_LabelSpeakerPort(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title:.
        /// </summary>
        internal static string FormSpeakerProperties_LabelSpeakerTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_LabelSpeakerTitle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker title must not container any commas..
        /// </summary>
        internal static string FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_MessageBoxCommaNotAllowedSpeakerNameText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker address already exists..
        /// </summary>
        internal static string FormSpeakerProperties_MessageSpeakerAddressAlreadyExists {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_MessageSpeakerAddressAlreadyExists(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speaker title already exists..
        /// </summary>
        internal static string FormSpeakerProperties_MessageSpeakerTitleAlreadyExists {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSpeakerProperties_MessageSpeakerTitleAlreadyExists(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Email Destination.
        /// </summary>
        internal static string FormTestEmail_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormTestEmail_FormTitle(), resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
