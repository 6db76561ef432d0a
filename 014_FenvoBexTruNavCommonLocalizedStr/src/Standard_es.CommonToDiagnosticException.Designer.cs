namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_es {
        
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Minutes(), resourceCulture);
            }
        }
        
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_MissingDeviceTitle(), resourceCulture);
            }
        }
        
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_MissingMessage(), resourceCulture);
            }
        }
        
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_MissingPassword(), resourceCulture);
            }
        }
        
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_MissingTitle(), resourceCulture);
            }
        }
        
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_MissingUsername(), resourceCulture);
            }
        }
        
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Motion(), resourceCulture);
            }
        }
        
        internal static string Common_NA {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_NA(), resourceCulture);
            }
        }
        
        internal static string Common_Name {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Name(), resourceCulture);
            }
        }
        
        internal static string Common_No {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_No(), resourceCulture);
            }
        }
        
        internal static string Common_None {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_None(), resourceCulture);
            }
        }
        
        internal static string Common_OK {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_OK(), resourceCulture);
            }
        }
        
        internal static string Common_Password {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Password(), resourceCulture);
            }
        }
        
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Permissions(), resourceCulture);
            }
        }
        
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Phone(), resourceCulture);
            }
        }
        
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Playback(), resourceCulture);
            }
        }
        
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PleaseWait(), resourceCulture);
            }
        }
        
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PTZ(), resourceCulture);
            }
        }
        
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PTZAutoPan(), resourceCulture);
            }
        }
        
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PTZFocus(), resourceCulture);
            }
        }
        
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PTZIris(), resourceCulture);
            }
        }
        
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_PTZZoom(), resourceCulture);
            }
        }
        
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Remove(), resourceCulture);
            }
        }
        
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Rename(), resourceCulture);
            }
        }
        
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Reset(), resourceCulture);
            }
        }
        
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_RestoreDatabase(), resourceCulture);
            }
        }
        
        internal static string Common_Save {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Save(), resourceCulture);
            }
        }
        
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_SaveDot(), resourceCulture);
            }
        }
        
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Schedule(), resourceCulture);
            }
        }
        
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_ScheduledTime(), resourceCulture);
            }
        }
        
        internal static string Common_Search {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Search(), resourceCulture);
            }
        }
        
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_SearchAll(), resourceCulture);
            }
        }
        
        internal static string Common_Second {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Second(), resourceCulture);
            }
        }
        
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Seconds(), resourceCulture);
            }
        }
        
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_ServerURL(), resourceCulture);
            }
        }
        
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Settings(), resourceCulture);
            }
        }
        
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Snapshot(), resourceCulture);
            }
        }
        
        internal static string Common_Source {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Source(), resourceCulture);
            }
        }
        
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_StartTime(), resourceCulture);
            }
        }
        
        internal static string Common_Status {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Status(), resourceCulture);
            }
        }
        
        internal static string Common_Task {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Task(), resourceCulture);
            }
        }
        
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Tasks(), resourceCulture);
            }
        }
        
        internal static string Common_Test {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Test(), resourceCulture);
            }
        }
        
        internal static string Common_Time {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Time(), resourceCulture);
            }
        }
        
        internal static string Common_Title {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Title(), resourceCulture);
            }
        }
        
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_TitleLabel(), resourceCulture);
            }
        }
        
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_ToLabel(), resourceCulture);
            }
        }
        
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UnableToConnect(), resourceCulture);
            }
        }
        
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UnhandledDeviceType(), resourceCulture);
            }
        }
        
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UploadFirmware(), resourceCulture);
            }
        }
        
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UserManagement(), resourceCulture);
            }
        }
        
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UserName(), resourceCulture);
            }
        }
        
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_UsernameLabel(), resourceCulture);
            }
        }
        
        internal static string Common_Users {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Users(), resourceCulture);
            }
        }
        
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_VideoLoss(), resourceCulture);
            }
        }
        
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_Yes(), resourceCulture);
            }
        }
        
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_ZoomIn(), resourceCulture);
            }
        }
        
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Common_ZoomOut(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_ClickOnGet(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_ConfigurationReloading(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_ConfigurationSaving(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_Get(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_Paste(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_ReloadingConfiguration(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_Restore(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_SavingConfiguration(), resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConfigTabPage_UnableToLoadDeviceConfiguration(), resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionAttempt_DeviceNoOpenConnections(), resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionAttempt_DeviceUnreachable(), resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLeaseRequest_AutoDeny(), resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout(), resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLeaseRequestReceivedDialog_Header(), resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLevel_Control(), resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLevel_Live_LookIn(), resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLevel_Normal_High(), resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLevel_Normal_Low(), resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionLevel_Normal_Medium(), resourceCulture);
            }
        }
        
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionManager__UnableToFindDeviceWithId0(), resourceCulture);
            }
        }
        
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionManager_UnableToRetrieveDeviceConnection(), resourceCulture);
            }
        }
        
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionTransferDenied(), resourceCulture);
            }
        }
        
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ConnectionTransferRequestTimedOut(), resourceCulture);
            }
        }
        
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_AddressBook(), resourceCulture);
            }
        }
        
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_BulkTasks(), resourceCulture);
            }
        }
        
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_Configuration(), resourceCulture);
            }
        }
        
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_DeviceCapabilities(), resourceCulture);
            }
        }
        
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_DiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Controller_PollingServiceTab(), resourceCulture);
            }
        }
        
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.ControllerPanel_Controller(), resourceCulture);
            }
        }
        
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.CustomizedString(), resourceCulture);
            }
        }
        
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.CVSImporter_EndQuoteNotFound(), resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.CVSImporter_InvalidCharacterSequence(), resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.CVSImporter_InvalidStartIndex(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_Authentication(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_BackupNotes(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_BackupNotesNoInstance(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_BackupNow(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_DatabaseBackupName(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_DatabaseExceptionOccured(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_DefaultAuthentication(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_MissingDatabaseBackupName(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_RestoreDatabaseBackupName(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_RestoreNotes(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_RestoreNotesNoInstance(), resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DatabaseTaskDialog_RestoreNow(), resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DataServiceDirectory_FailedToMoveDeviceFolder(), resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DataServiceDirectory_UnableToDeleteDeviceFolder(), resourceCulture);
            }
        }
        
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DataServiceGroupsAndUser_UnableToUpdateUser(), resourceCulture);
            }
        }
        
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DataServiceUnitTest_UnableToClearDataTable(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraConfigForm_ConfirmCancel_Caption(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraConfigForm_ConfirmCancel_Message(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraConfigForm_ConfirmReboot_Caption(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraConfigForm_ConfirmReboot_Message(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraConfigurator_UnexpectedConfigArg(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraManager_CameraNotFound(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraManager_DeviceNotFound(), resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCameraManager_SequenceNotFound(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_ConnectionLevel(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_Firmware(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_Header(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_MaxControl(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_MaxLiveLookin(), resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceCapabilities_MaxNormal(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnection(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnectionPopupTitle(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnectionResultsFail0(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnectionResultsMaxConnectionReached(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnectionResultsPass0(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_TestConnectionResultsTitle(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_Update_SameDeviceAddress(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_Update_UnableToConnect(), resourceCulture);
            }
        }
        
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceConnection_UpdatingDevice(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_CameraQty(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_City(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_ContactInfo(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_Notes(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_Region(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_State(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_Street(), resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceDetails_Zip(), resourceCulture);
            }
        }
        
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceNotFound(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceSearchTask_ErrorCallingSDK(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceSearchTask_ErrorEncountered(), resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DeviceSearchTask_SearchResultsBeingProcessed(), resourceCulture);
            }
        }
        
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic__RlmDateTime(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_ArchiveStatus(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_ArchiveTimeLeft(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_ConnectedStatus(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_CurrentAlarmMap(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_CurrentTime(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_CurrentVideoLossMap(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_DiskCapacity(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_DiskHealth(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_DiskTemperaturesCelsius(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_DiskTemperaturesFahrenheit(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_FanStatus(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_IPAddress(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_LastPolling(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_MACAddress(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_ModelName(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_NoOfConnections(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_NoOfDaysStored(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_PowerOnDuration(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_RecordDuration(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_RecordEndTime(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_RecordStartTime(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_RecordStatus(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_RecordTimeLeft(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_SerialNumber(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_SWVersion(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_SystemHealth(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_SystemTemperatureCelsius(), resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.Diagnostic_SystemTemperatureFahrenheit(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_CannotChangeNodePermission(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_CannotConvertPropertyType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_CannotLoadConfiguration(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ConfigurationNotSaved(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_DataServiceCodeNotFound(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_DeviceIdIsNull(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ErrorDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_IndexOutOfBounds(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_InitUser(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_InvalidAccessToken(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_InvalidArguments(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_InvalidPermission(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_InvalidPixelCache(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ModelStateConflict(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_NodeNameMismatch(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_NodeNotFound(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_NodeTypeMismatch(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_NoOverrideSupport(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_NullStringConversion(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ReadOnlyPermission(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_ServerNotInitialized(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_SplitterManagerNotAttached(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_TableMappingIsNotEven(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_Unexpected(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledDataServiceCode(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledDeviceType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledEventCode(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledNodeType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledTaskType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledValue(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnhandledVideoclipType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnknownNodeType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnsupportedCapabilityType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UnsupportedDeviceType(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UserIdNotFound(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UserIdNotMatch(), resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString(StringProtection.ResourceKeys.DIAGNOSTICEXCEPTION_UsernameNotFound(), resourceCulture);
            }
        }
    }
}
