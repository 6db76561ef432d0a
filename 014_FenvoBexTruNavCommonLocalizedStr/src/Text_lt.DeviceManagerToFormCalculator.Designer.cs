namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_lt {
        
        internal static string DeviceManager_MessageInvalidDeviceType {
            get {
                return ResourceManager.GetString("DeviceManager_MessageInvalidDeviceType", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageInvalidLanguageCode {
            get {
                return ResourceManager.GetString("DeviceManager_MessageInvalidLanguageCode", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageIPAddressChanged {
            get {
                return ResourceManager.GetString("DeviceManager_MessageIPAddressChanged", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageIPAddressSetFailed {
            get {
                return ResourceManager.GetString("DeviceManager_MessageIPAddressSetFailed", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageIPCameraConfigRebootInProgress {
            get {
                return ResourceManager.GetString("DeviceManager_MessageIPCameraConfigRebootInProgress", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageIPCameraConfigUploadFailed {
            get {
                return ResourceManager.GetString("DeviceManager_MessageIPCameraConfigUploadFailed", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageIPCameraConfigUploadInProgress {
            get {
                return ResourceManager.GetString("DeviceManager_MessageIPCameraConfigUploadInProgress", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessagePasswordResetFailed {
            get {
                return ResourceManager.GetString("DeviceManager_MessagePasswordResetFailed", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageRestoreConnectionFailed {
            get {
                return ResourceManager.GetString("DeviceManager_MessageRestoreConnectionFailed", resourceCulture);
            }
        }
        
        internal static string DeviceManager_MessageRestoreFailed {
            get {
                return ResourceManager.GetString("DeviceManager_MessageRestoreFailed", resourceCulture);
            }
        }
        
        internal static string DewarpMode_2PTZ {
            get {
                return ResourceManager.GetString("DewarpMode_2PTZ", resourceCulture);
            }
        }
        
        internal static string DewarpMode_360Panorama3Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_360Panorama3Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_360Panorama6Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_360Panorama6Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_360Panorama8Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_360Panorama8Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_360PanoramaPtz {
            get {
                return ResourceManager.GetString("DewarpMode_360PanoramaPtz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_4PTZ {
            get {
                return ResourceManager.GetString("DewarpMode_4PTZ", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Fisheye {
            get {
                return ResourceManager.GetString("DewarpMode_Fisheye", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Fisheye3Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_Fisheye3Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Fisheye8Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_Fisheye8Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Panorama180 {
            get {
                return ResourceManager.GetString("DewarpMode_Panorama180", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Panorama360 {
            get {
                return ResourceManager.GetString("DewarpMode_Panorama360", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Panorama3Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_Panorama3Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Panorama8Ptz {
            get {
                return ResourceManager.GetString("DewarpMode_Panorama8Ptz", resourceCulture);
            }
        }
        
        internal static string DewarpMode_PanoramaView {
            get {
                return ResourceManager.GetString("DewarpMode_PanoramaView", resourceCulture);
            }
        }
        
        internal static string DewarpMode_Sphere {
            get {
                return ResourceManager.GetString("DewarpMode_Sphere", resourceCulture);
            }
        }
        
        internal static string DewarpViewer_Dewarp {
            get {
                return ResourceManager.GetString("DewarpViewer_Dewarp", resourceCulture);
            }
        }
        
        internal static string DewarpViewer_DewarpViewsTooltip {
            get {
                return ResourceManager.GetString("DewarpViewer_DewarpViewsTooltip", resourceCulture);
            }
        }
        
        internal static string DewarpViewer_StatusMessageCannotPlayLive {
            get {
                return ResourceManager.GetString("DewarpViewer_StatusMessageCannotPlayLive", resourceCulture);
            }
        }
        
        internal static string DewarpViewerAlertChangeMountType {
            get {
                return ResourceManager.GetString("DewarpViewerAlertChangeMountType", resourceCulture);
            }
        }
        
        internal static string DewarpViewerAlertMainSub {
            get {
                return ResourceManager.GetString("DewarpViewerAlertMainSub", resourceCulture);
            }
        }
        
        internal static string DewarpViewerStreams_ErrorMessage {
            get {
                return ResourceManager.GetString("DewarpViewerStreams_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string DialogClosingPromptLabelCaption {
            get {
                return ResourceManager.GetString("DialogClosingPromptLabelCaption", resourceCulture);
            }
        }
        
        internal static string DialogClosingPromptLabelMessage {
            get {
                return ResourceManager.GetString("DialogClosingPromptLabelMessage", resourceCulture);
            }
        }
        
        internal static string DigitalOutput_Tooltip {
            get {
                return ResourceManager.GetString("DigitalOutput_Tooltip", resourceCulture);
            }
        }
        
        internal static string DigitalOutputs_Tooltip {
            get {
                return ResourceManager.GetString("DigitalOutputs_Tooltip", resourceCulture);
            }
        }
        
        internal static string EffectivePermissionTree_ExceptionCannotChangeNodePermission {
            get {
                return ResourceManager.GetString("EffectivePermissionTree_ExceptionCannotChangeNodePermission", resourceCulture);
            }
        }
        
        internal static string Email_Diagnostic_DeviceConnectionStatus {
            get {
                return ResourceManager.GetString("Email_Diagnostic_DeviceConnectionStatus", resourceCulture);
            }
        }
        
        internal static string Email_Diagnostic_DeviceOffline {
            get {
                return ResourceManager.GetString("Email_Diagnostic_DeviceOffline", resourceCulture);
            }
        }
        
        internal static string Email_Diagnostics_CaptureDateTime {
            get {
                return ResourceManager.GetString("Email_Diagnostics_CaptureDateTime", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationDownloadUrl {
            get {
                return ResourceManager.GetString("Email_NewUserActivationDownloadUrl", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationMessageBody {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageBody", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationMessageNote {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageNote", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationMessageSubject {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageSubject", resourceCulture);
            }
        }
        
        internal static string Email_TwoFactorAuthenticationMessageBody {
            get {
                return ResourceManager.GetString("Email_TwoFactorAuthenticationMessageBody", resourceCulture);
            }
        }
        
        internal static string Email_TwoFactorAuthenticationMessageSubject {
            get {
                return ResourceManager.GetString("Email_TwoFactorAuthenticationMessageSubject", resourceCulture);
            }
        }
        
        internal static string EmailGroupNotification_Subject {
            get {
                return ResourceManager.GetString("EmailGroupNotification_Subject", resourceCulture);
            }
        }
        
        internal static string EventAction_NotifyRecordRemoved {
            get {
                return ResourceManager.GetString("EventAction_NotifyRecordRemoved", resourceCulture);
            }
        }
        
        internal static string EventActions_CertificateException {
            get {
                return ResourceManager.GetString("EventActions_CertificateException", resourceCulture);
            }
        }
        
        internal static string EventActions_DigitalOutputActiveTimespan {
            get {
                return ResourceManager.GetString("EventActions_DigitalOutputActiveTimespan", resourceCulture);
            }
        }
        
        internal static string EventActions_PddNumberOfPeopleException {
            get {
                return ResourceManager.GetString("EventActions_PddNumberOfPeopleException", resourceCulture);
            }
        }
        
        internal static string EventActions_PddWaitingTimeException {
            get {
                return ResourceManager.GetString("EventActions_PddWaitingTimeException", resourceCulture);
            }
        }
        
        internal static string EventActions_PeopleDensityDetection {
            get {
                return ResourceManager.GetString("EventActions_PeopleDensityDetection", resourceCulture);
            }
        }
        
        internal static string EventActions_VideoQualityDiagnostics {
            get {
                return ResourceManager.GetString("EventActions_VideoQualityDiagnostics", resourceCulture);
            }
        }
        
        internal static string EventCenter_DetailsTooltip {
            get {
                return ResourceManager.GetString("EventCenter_DetailsTooltip", resourceCulture);
            }
        }
        
        internal static string EventCenter_Title {
            get {
                return ResourceManager.GetString("EventCenter_Title", resourceCulture);
            }
        }
        
        internal static string EventMonitor_Playback_ErrorMessage {
            get {
                return ResourceManager.GetString("EventMonitor_Playback_ErrorMessage", resourceCulture);
            }
        }
        
        internal static string ExportVideo_AddTasksStatusMessage {
            get {
                return ResourceManager.GetString("ExportVideo_AddTasksStatusMessage", resourceCulture);
            }
        }
        
        internal static string ExportVideo_CameraNotSelectedError {
            get {
                return ResourceManager.GetString("ExportVideo_CameraNotSelectedError", resourceCulture);
            }
        }
        
        internal static string ExportVideo_EndTimeShouldBeLessThanCurrentTimeError {
            get {
                return ResourceManager.GetString("ExportVideo_EndTimeShouldBeLessThanCurrentTimeError", resourceCulture);
            }
        }
        
        internal static string ExportVideo_EndTimeShouldBeLessThanScheduledTimeError {
            get {
                return ResourceManager.GetString("ExportVideo_EndTimeShouldBeLessThanScheduledTimeError", resourceCulture);
            }
        }
        
        internal static string ExportVideo_Text {
            get {
                return ResourceManager.GetString("ExportVideo_Text", resourceCulture);
            }
        }
        
        internal static string ExportVideo_VideoExportLessTimeDiffernceError {
            get {
                return ResourceManager.GetString("ExportVideo_VideoExportLessTimeDiffernceError", resourceCulture);
            }
        }
        
        internal static string ExportVideoRecurring_EndDateShouldBeGreaterThanStartDateError {
            get {
                return ResourceManager.GetString("ExportVideoRecurring_EndDateShouldBeGreaterThanStartDateError", resourceCulture);
            }
        }
        
        internal static string FifthStream_ToolStripMenuItemText {
            get {
                return ResourceManager.GetString("FifthStream_ToolStripMenuItemText", resourceCulture);
            }
        }
        
        internal static string Form_Group_Add {
            get {
                return ResourceManager.GetString("Form_Group_Add", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_AccessLevels {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_AccessLevels", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_AccessLevelUpdated {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_AccessLevelUpdated", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_CardFormatError {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_CardFormatError", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_ClearAll {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_ClearAll", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_Credentials {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_Credentials", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_CredentialsUpdated {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_CredentialsUpdated", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_Filter {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_Filter", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_FilterShowAll {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_FilterShowAll", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_FilterShowAssigned {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_FilterShowAssigned", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_NoCredentialsWaningMessage {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_NoCredentialsWaningMessage", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_SelectAllPanels {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_SelectAllPanels", resourceCulture);
            }
        }
        
        internal static string FormAccessControlConfig_Title {
            get {
                return ResourceManager.GetString("FormAccessControlConfig_Title", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_InvalidPort {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_InvalidPort", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_IpAddressDuplicatePanel {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_IpAddressDuplicatePanel", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelEnableSSL {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelEnableSSL", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelPanelAddress {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelPanelAddress", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelPanelPort {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelPanelPort", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelPanelTitle {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelPanelTitle", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelPanelType {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelPanelType", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelPassword {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelPassword", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelUsername {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelUsername", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_LabelUseSecurePort {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_LabelUseSecurePort", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_MessageBoxCommaNotAllowedPanelNameText {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_MessageBoxCommaNotAllowedPanelNameText", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_MessagePanelTitleAlreadyExists {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_MessagePanelTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string FormAccessControlPanelProperties_RequiredField {
            get {
                return ResourceManager.GetString("FormAccessControlPanelProperties_RequiredField", resourceCulture);
            }
        }
        
        internal static string FormAddDevice_Navigator {
            get {
                return ResourceManager.GetString("FormAddDevice_Navigator", resourceCulture);
            }
        }
        
        internal static string FormAlarmHost_AlarmHostIP {
            get {
                return ResourceManager.GetString("FormAlarmHost_AlarmHostIP", resourceCulture);
            }
        }
        
        internal static string FormAlarmHost_AlarmHostPort {
            get {
                return ResourceManager.GetString("FormAlarmHost_AlarmHostPort", resourceCulture);
            }
        }
        
        internal static string FormAlarmHost_EnableAlarmHost {
            get {
                return ResourceManager.GetString("FormAlarmHost_EnableAlarmHost", resourceCulture);
            }
        }
        
        internal static string FormAlarmHost_MessageIPAddressSetFailed {
            get {
                return ResourceManager.GetString("FormAlarmHost_MessageIPAddressSetFailed", resourceCulture);
            }
        }
        
        internal static string FormAlarmHost_MissingPort {
            get {
                return ResourceManager.GetString("FormAlarmHost_MissingPort", resourceCulture);
            }
        }
        
        internal static string FormANPR_DeleteWarning {
            get {
                return ResourceManager.GetString("FormANPR_DeleteWarning", resourceCulture);
            }
        }
        
        internal static string FormANPR_ExportFailed {
            get {
                return ResourceManager.GetString("FormANPR_ExportFailed", resourceCulture);
            }
        }
        
        internal static string FormANPR_ExportSuccessful {
            get {
                return ResourceManager.GetString("FormANPR_ExportSuccessful", resourceCulture);
            }
        }
        
        internal static string FormANPR_ImportFailed {
            get {
                return ResourceManager.GetString("FormANPR_ImportFailed", resourceCulture);
            }
        }
        
        internal static string FormANPR_ImportFormatFailed {
            get {
                return ResourceManager.GetString("FormANPR_ImportFormatFailed", resourceCulture);
            }
        }
        
        internal static string FormANPR_ImportStarted {
            get {
                return ResourceManager.GetString("FormANPR_ImportStarted", resourceCulture);
            }
        }
        
        internal static string FormANPR_ImportSuccessful {
            get {
                return ResourceManager.GetString("FormANPR_ImportSuccessful", resourceCulture);
            }
        }
        
        internal static string FormANPR_PlateListNotFound {
            get {
                return ResourceManager.GetString("FormANPR_PlateListNotFound", resourceCulture);
            }
        }
        
        internal static string FormANPR_UploadFailed {
            get {
                return ResourceManager.GetString("FormANPR_UploadFailed", resourceCulture);
            }
        }
        
        internal static string FormANPR_UploadSuccessful {
            get {
                return ResourceManager.GetString("FormANPR_UploadSuccessful", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_ButtonExportParkingData {
            get {
                return ResourceManager.GetString("FormANPRReport_ButtonExportParkingData", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_DataGridViewColumnLicensePlateNumber {
            get {
                return ResourceManager.GetString("FormANPRReport_DataGridViewColumnLicensePlateNumber", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_GraphVehiclesIn {
            get {
                return ResourceManager.GetString("FormANPRReport_GraphVehiclesIn", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_GraphVehiclesOut {
            get {
                return ResourceManager.GetString("FormANPRReport_GraphVehiclesOut", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_GroupBoxDurationHeaderText {
            get {
                return ResourceManager.GetString("FormANPRReport_GroupBoxDurationHeaderText", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_LabelChartDisplayNote {
            get {
                return ResourceManager.GetString("FormANPRReport_LabelChartDisplayNote", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_LabelEntryTime {
            get {
                return ResourceManager.GetString("FormANPRReport_LabelEntryTime", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_LabelExitTime {
            get {
                return ResourceManager.GetString("FormANPRReport_LabelExitTime", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_LabelLicensePlateType {
            get {
                return ResourceManager.GetString("FormANPRReport_LabelLicensePlateType", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_LabelTotalDataTableRowCount {
            get {
                return ResourceManager.GetString("FormANPRReport_LabelTotalDataTableRowCount", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_MessageBoxDateTimePickerFilterDatesExceeds {
            get {
                return ResourceManager.GetString("FormANPRReport_MessageBoxDateTimePickerFilterDatesExceeds", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_MessageBoxDateTimePickerFilterInvalidDates {
            get {
                return ResourceManager.GetString("FormANPRReport_MessageBoxDateTimePickerFilterInvalidDates", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_MessageBoxDateTimePickerFilterRange {
            get {
                return ResourceManager.GetString("FormANPRReport_MessageBoxDateTimePickerFilterRange", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_MessageBoxNumericUpDownDurationFilterRange {
            get {
                return ResourceManager.GetString("FormANPRReport_MessageBoxNumericUpDownDurationFilterRange", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_MessageBoxValidationError {
            get {
                return ResourceManager.GetString("FormANPRReport_MessageBoxValidationError", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_NavButtonFirst {
            get {
                return ResourceManager.GetString("FormANPRReport_NavButtonFirst", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_NavButtonLast {
            get {
                return ResourceManager.GetString("FormANPRReport_NavButtonLast", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_NoteMessageForExport {
            get {
                return ResourceManager.GetString("FormANPRReport_NoteMessageForExport", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_ParkingManagement {
            get {
                return ResourceManager.GetString("FormANPRReport_ParkingManagement", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_RoundComboBoxTimeFilterMinutes {
            get {
                return ResourceManager.GetString("FormANPRReport_RoundComboBoxTimeFilterMinutes", resourceCulture);
            }
        }
        
        internal static string FormANPRReport_Vehicle {
            get {
                return ResourceManager.GetString("FormANPRReport_Vehicle", resourceCulture);
            }
        }
        
        internal static string FormApps_ActivateDevice {
            get {
                return ResourceManager.GetString("FormApps_ActivateDevice", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonCalulator {
            get {
                return ResourceManager.GetString("FormApps_ButtonCalulator", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonChangeIp {
            get {
                return ResourceManager.GetString("FormApps_ButtonChangeIp", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonCloud {
            get {
                return ResourceManager.GetString("FormApps_ButtonCloud", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonDeviceBackup {
            get {
                return ResourceManager.GetString("FormApps_ButtonDeviceBackup", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonDeviceRestore {
            get {
                return ResourceManager.GetString("FormApps_ButtonDeviceRestore", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonFirmwareUpdate {
            get {
                return ResourceManager.GetString("FormApps_ButtonFirmwareUpdate", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonResetPassword {
            get {
                return ResourceManager.GetString("FormApps_ButtonResetPassword", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonUploadExcel {
            get {
                return ResourceManager.GetString("FormApps_ButtonUploadExcel", resourceCulture);
            }
        }
        
        internal static string FormApps_ButtonWizard {
            get {
                return ResourceManager.GetString("FormApps_ButtonWizard", resourceCulture);
            }
        }
        
        internal static string FormApps_DateTime {
            get {
                return ResourceManager.GetString("FormApps_DateTime", resourceCulture);
            }
        }
        
        internal static string FormApps_DeviceDiscovery {
            get {
                return ResourceManager.GetString("FormApps_DeviceDiscovery", resourceCulture);
            }
        }
        
        internal static string FormApps_GettingStarted {
            get {
                return ResourceManager.GetString("FormApps_GettingStarted", resourceCulture);
            }
        }
        
        internal static string FormApps_Snmp {
            get {
                return ResourceManager.GetString("FormApps_Snmp", resourceCulture);
            }
        }
        
        internal static string FormApps_Tools {
            get {
                return ResourceManager.GetString("FormApps_Tools", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_AccessControlPanel {
            get {
                return ResourceManager.GetString("FormAuditHistory_AccessControlPanel", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_All {
            get {
                return ResourceManager.GetString("FormAuditHistory_All", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_ButtonExportHistory {
            get {
                return ResourceManager.GetString("FormAuditHistory_ButtonExportHistory", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_ButtonExportHistoryTooltip {
            get {
                return ResourceManager.GetString("FormAuditHistory_ButtonExportHistoryTooltip", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_ConfigurationChange {
            get {
                return ResourceManager.GetString("FormAuditHistory_ConfigurationChange", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DatabaseBackup {
            get {
                return ResourceManager.GetString("FormAuditHistory_DatabaseBackup", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DatabaseRestore {
            get {
                return ResourceManager.GetString("FormAuditHistory_DatabaseRestore", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnDateTime {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnDateTime", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnDetails {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnDetails", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnDevice {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnDevice", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnEvent {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnEvent", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnSource {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnSource", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DataGridViewColumnUserName {
            get {
                return ResourceManager.GetString("FormAuditHistory_DataGridViewColumnUserName", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DeviceAdded {
            get {
                return ResourceManager.GetString("FormAuditHistory_DeviceAdded", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_DeviceManager {
            get {
                return ResourceManager.GetString("FormAuditHistory_DeviceManager", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_Devices {
            get {
                return ResourceManager.GetString("FormAuditHistory_Devices", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_FirmwareUpload {
            get {
                return ResourceManager.GetString("FormAuditHistory_FirmwareUpload", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_IntrusionPanel {
            get {
                return ResourceManager.GetString("FormAuditHistory_IntrusionPanel", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelFilters {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelFilters", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelFrom {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelFrom", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelFromTooltip {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelFromTooltip", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelTo {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelTo", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelTotal {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelTotal", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LabelToTooltip {
            get {
                return ResourceManager.GetString("FormAuditHistory_LabelToTooltip", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_LogicalView {
            get {
                return ResourceManager.GetString("FormAuditHistory_LogicalView", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_Logoff {
            get {
                return ResourceManager.GetString("FormAuditHistory_Logoff", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_Logon {
            get {
                return ResourceManager.GetString("FormAuditHistory_Logon", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_Map {
            get {
                return ResourceManager.GetString("FormAuditHistory_Map", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_NetworkSwitchDevice {
            get {
                return ResourceManager.GetString("FormAuditHistory_NetworkSwitchDevice", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_PermissionChange {
            get {
                return ResourceManager.GetString("FormAuditHistory_PermissionChange", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_SnapshotExport {
            get {
                return ResourceManager.GetString("FormAuditHistory_SnapshotExport", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_TriggerOutput {
            get {
                return ResourceManager.GetString("FormAuditHistory_TriggerOutput", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_VideoDownload {
            get {
                return ResourceManager.GetString("FormAuditHistory_VideoDownload", resourceCulture);
            }
        }
        
        internal static string FormAuditHistory_WebSite {
            get {
                return ResourceManager.GetString("FormAuditHistory_WebSite", resourceCulture);
            }
        }
        
        internal static string FormAutoEmailFormat_Heading {
            get {
                return ResourceManager.GetString("FormAutoEmailFormat_Heading", resourceCulture);
            }
        }
        
        internal static string FormAutoEmailFormat_InputValidationErrorMessage {
            get {
                return ResourceManager.GetString("FormAutoEmailFormat_InputValidationErrorMessage", resourceCulture);
            }
        }
        
        internal static string FormAutoEmailFormat_labelRemoveDownloadUrl {
            get {
                return ResourceManager.GetString("FormAutoEmailFormat_labelRemoveDownloadUrl", resourceCulture);
            }
        }
        
        internal static string FormAutoEmailFormat_LabelText {
            get {
                return ResourceManager.GetString("FormAutoEmailFormat_LabelText", resourceCulture);
            }
        }
        
        internal static string FormBookmark_DateTimeInvalid {
            get {
                return ResourceManager.GetString("FormBookmark_DateTimeInvalid", resourceCulture);
            }
        }
        
        internal static string FormBookmark_InvalidCharacters {
            get {
                return ResourceManager.GetString("FormBookmark_InvalidCharacters", resourceCulture);
            }
        }
        
        internal static string FormBookmark_LabelAddBookmark {
            get {
                return ResourceManager.GetString("FormBookmark_LabelAddBookmark", resourceCulture);
            }
        }
        
        internal static string FormBookmark_LabelEditBookmark {
            get {
                return ResourceManager.GetString("FormBookmark_LabelEditBookmark", resourceCulture);
            }
        }
        
        internal static string FormBookmark_MessageBoxCaption {
            get {
                return ResourceManager.GetString("FormBookmark_MessageBoxCaption", resourceCulture);
            }
        }
        
        internal static string FormBookmark_NotUniqueTimestamp {
            get {
                return ResourceManager.GetString("FormBookmark_NotUniqueTimestamp", resourceCulture);
            }
        }
        
        internal static string FormBookmark_NotUniqueTitle {
            get {
                return ResourceManager.GetString("FormBookmark_NotUniqueTitle", resourceCulture);
            }
        }
        
        internal static string FormBookmark_TitleMissing {
            get {
                return ResourceManager.GetString("FormBookmark_TitleMissing", resourceCulture);
            }
        }
        
        internal static string FormBookmarkManager_Caption {
            get {
                return ResourceManager.GetString("FormBookmarkManager_Caption", resourceCulture);
            }
        }
        
        internal static string FormBookmarkManager_LabelDeleteNote {
            get {
                return ResourceManager.GetString("FormBookmarkManager_LabelDeleteNote", resourceCulture);
            }
        }
        
        internal static string FormBookmarkManager_LabelNotes {
            get {
                return ResourceManager.GetString("FormBookmarkManager_LabelNotes", resourceCulture);
            }
        }
        
        internal static string FormBookmarkManager_LabelPlay {
            get {
                return ResourceManager.GetString("FormBookmarkManager_LabelPlay", resourceCulture);
            }
        }
        
        internal static string FormCalculator_BitRate {
            get {
                return ResourceManager.GetString("FormCalculator_BitRate", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ButtonCopy {
            get {
                return ResourceManager.GetString("FormCalculator_ButtonCopy", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ButtonThumbnails {
            get {
                return ResourceManager.GetString("FormCalculator_ButtonThumbnails", resourceCulture);
            }
        }
        
        internal static string FormCalculator_CameraName {
            get {
                return ResourceManager.GetString("FormCalculator_CameraName", resourceCulture);
            }
        }
        
        internal static string FormCalculator_Channels {
            get {
                return ResourceManager.GetString("FormCalculator_Channels", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ChannelTitle {
            get {
                return ResourceManager.GetString("FormCalculator_ChannelTitle", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ClearAllData {
            get {
                return ResourceManager.GetString("FormCalculator_ClearAllData", resourceCulture);
            }
        }
        
        internal static string FormCalculator_CopyChannel1Settings {
            get {
                return ResourceManager.GetString("FormCalculator_CopyChannel1Settings", resourceCulture);
            }
        }
        
        internal static string FormCalculator_CopyFromChannel {
            get {
                return ResourceManager.GetString("FormCalculator_CopyFromChannel", resourceCulture);
            }
        }
        
        internal static string FormCalculator_CopyToRange {
            get {
                return ResourceManager.GetString("FormCalculator_CopyToRange", resourceCulture);
            }
        }
        
        internal static string FormCalculator_CopyUnSuccesful {
            get {
                return ResourceManager.GetString("FormCalculator_CopyUnSuccesful", resourceCulture);
            }
        }
        
        internal static string FormCalculator_DaysToStore {
            get {
                return ResourceManager.GetString("FormCalculator_DaysToStore", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ExportToCsv {
            get {
                return ResourceManager.GetString("FormCalculator_ExportToCsv", resourceCulture);
            }
        }
        
        internal static string FormCalculator_ExportToExcel {
            get {
                return ResourceManager.GetString("FormCalculator_ExportToExcel", resourceCulture);
            }
        }
    }
}
