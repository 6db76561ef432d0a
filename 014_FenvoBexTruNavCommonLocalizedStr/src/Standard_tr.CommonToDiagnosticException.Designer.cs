namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_tr {
        
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString("Controller_BulkTasks", resourceCulture);
            }
        }
        
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString("Controller_Configuration", resourceCulture);
            }
        }
        
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString("Controller_DeviceCapabilities", resourceCulture);
            }
        }
        
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString("Controller_PollingServiceTab", resourceCulture);
            }
        }
        
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString("ControllerPanel_Controller", resourceCulture);
            }
        }
        
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Caption", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmCancel_Message", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Caption", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString("DeviceCameraConfigForm_ConfirmReboot_Message", resourceCulture);
            }
        }
        
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString("DeviceCameraConfigurator_UnexpectedConfigArg", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_CameraNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString("DeviceCameraManager_SequenceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ConnectionLevel", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Firmware", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Header", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxControl", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxLiveLookin", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString("DeviceCapabilities_MaxNormal", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnection", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionPopupTitle", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsFail0", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsMaxConnectionReached", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsPass0", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_TestConnectionResultsTitle", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_SameDeviceAddress", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString("DeviceConnection_Update_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString("DeviceConnection_UpdatingDevice", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString("DeviceDetails_CameraQty", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString("DeviceDetails_City", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_ContactInfo", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString("DeviceDetails_Notes", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString("DeviceDetails_Region", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString("DeviceDetails_State", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString("DeviceDetails_Zip", resourceCulture);
            }
        }
        
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString("DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorCallingSDK", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString("DeviceSearchTask_ErrorEncountered", resourceCulture);
            }
        }
        
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString("DeviceSearchTask_SearchResultsBeingProcessed", resourceCulture);
            }
        }
        
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString("Diagnostic__RlmDateTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_ArchiveTimeLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString("Diagnostic_ConnectedStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentAlarmMap", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString("Diagnostic_CurrentVideoLossMap", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString("Diagnostic_DiskCapacity", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString("Diagnostic_DiskHealth", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesCelsius", resourceCulture);
            }
        }
        
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_DiskTemperaturesFahrenheit", resourceCulture);
            }
        }
        
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString("Diagnostic_FanStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString("Diagnostic_IPAddress", resourceCulture);
            }
        }
        
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString("Diagnostic_LastPolling", resourceCulture);
            }
        }
        
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString("Diagnostic_MACAddress", resourceCulture);
            }
        }
        
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString("Diagnostic_ModelName", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfConnections", resourceCulture);
            }
        }
        
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString("Diagnostic_NoOfDaysStored", resourceCulture);
            }
        }
        
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString("Diagnostic_PowerOnDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString("Diagnostic_RecordDuration", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordEndTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStartTime", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString("Diagnostic_RecordStatus", resourceCulture);
            }
        }
        
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString("Diagnostic_RecordTimeLeft", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString("Diagnostic_SerialNumber", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString("Diagnostic_SWVersion", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString("Diagnostic_SystemHealth", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureCelsius", resourceCulture);
            }
        }
        
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("Diagnostic_SystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotChangeNodePermission", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotConvertPropertyType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_CannotLoadConfiguration", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ConfigurationNotSaved", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DataServiceCodeNotFound", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_DeviceIdIsNull", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_IndexOutOfBounds", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InitUser", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidAccessToken", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidArguments", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPermission", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_InvalidPixelCache", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ModelStateConflict", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNameMismatch", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeNotFound", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NodeTypeMismatch", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NoOverrideSupport", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_NullStringConversion", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ReadOnlyPermission", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_ServerNotInitialized", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_SplitterManagerNotAttached", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_TableMappingIsNotEven", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_Unexpected", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDataServiceCode", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledDeviceType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledEventCode", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledNodeType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledTaskType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledValue", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnhandledVideoclipType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnknownNodeType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedCapabilityType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UnsupportedDeviceType", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotFound", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UserIdNotMatch", resourceCulture);
            }
        }
        
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_UsernameNotFound", resourceCulture);
            }
        }
    }
}
