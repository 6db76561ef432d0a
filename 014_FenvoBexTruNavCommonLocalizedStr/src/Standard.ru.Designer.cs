namespace FenvoBex.TruNav.Common.Localized_Strings {
    
    
    internal partial class Standard_ru {
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString(a.b.edg(), resourceCulture);
            }
        }
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString(a.b.edh(), resourceCulture);
            }
        }
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString(a.b.edi(), resourceCulture);
            }
        }
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString(a.b.edj(), resourceCulture);
            }
        }
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString(a.b.edk(), resourceCulture);
            }
        }
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString(a.b.edl(), resourceCulture);
            }
        }
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString(a.b.hs(), resourceCulture);
            }
        }
        internal static string Common_NA {
            get {
                return ResourceManager.GetString(a.b.edm(), resourceCulture);
            }
        }
        internal static string Common_Name {
            get {
                return ResourceManager.GetString(a.b.ht(), resourceCulture);
            }
        }
        internal static string Common_No {
            get {
                return ResourceManager.GetString(a.b.edn(), resourceCulture);
            }
        }
        internal static string Common_None {
            get {
                return ResourceManager.GetString(a.b.edo(), resourceCulture);
            }
        }
        internal static string Common_OK {
            get {
                return ResourceManager.GetString(a.b.ia(), resourceCulture);
            }
        }
        internal static string Common_Password {
            get {
                return ResourceManager.GetString(a.b.ig(), resourceCulture);
            }
        }
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString(a.b.edp(), resourceCulture);
            }
        }
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString(a.b.edq(), resourceCulture);
            }
        }
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString(a.b.eds(), resourceCulture);
            }
        }
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString(a.b.edw(), resourceCulture);
            }
        }
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString(a.b.edx(), resourceCulture);
            }
        }
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString(a.b.edy(), resourceCulture);
            }
        }
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString(a.b.edz(), resourceCulture);
            }
        }
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString(a.b.eea(), resourceCulture);
            }
        }
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString(a.b.eeb(), resourceCulture);
            }
        }
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString(a.b.eef(), resourceCulture);
            }
        }
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString(a.b.iq(), resourceCulture);
            }
        }
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString(a.b.eeg(), resourceCulture);
            }
        }
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString(a.b.eeh(), resourceCulture);
            }
        }
        internal static string Common_Save {
            get {
                return ResourceManager.GetString(a.b.ir(), resourceCulture);
            }
        }
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString(a.b.eei(), resourceCulture);
            }
        }
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString(a.b.it(), resourceCulture);
            }
        }
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString(a.b.eej(), resourceCulture);
            }
        }
        internal static string Common_Search {
            get {
                return ResourceManager.GetString(a.b.eek(), resourceCulture);
            }
        }
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString(a.b.eel(), resourceCulture);
            }
        }
        internal static string Common_Second {
            get {
                return ResourceManager.GetString(a.b.eem(), resourceCulture);
            }
        }
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString(a.b.een(), resourceCulture);
            }
        }
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString(a.b.eeq(), resourceCulture);
            }
        }
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString(a.b.eer(), resourceCulture);
            }
        }
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString(a.b.ees(), resourceCulture);
            }
        }
        internal static string Common_Source {
            get {
                return ResourceManager.GetString(a.b.eet(), resourceCulture);
            }
        }
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString(a.b.eeu(), resourceCulture);
            }
        }
        internal static string Common_Status {
            get {
                return ResourceManager.GetString(a.b.eev(), resourceCulture);
            }
        }
        internal static string Common_Task {
            get {
                return ResourceManager.GetString(a.b.eew(), resourceCulture);
            }
        }
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString(a.b.eex(), resourceCulture);
            }
        }
        internal static string Common_Test {
            get {
                return ResourceManager.GetString(a.b.eey(), resourceCulture);
            }
        }
        internal static string Common_Time {
            get {
                return ResourceManager.GetString(a.b.jc(), resourceCulture);
            }
        }
        internal static string Common_Title {
            get {
                return ResourceManager.GetString(a.b.je(), resourceCulture);
            }
        }
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString(a.b.efa(), resourceCulture);
            }
        }
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString(a.b.efb(), resourceCulture);
            }
        }
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString(a.b.efc(), resourceCulture);
            }
        }
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(a.b.efd(), resourceCulture);
            }
        }
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString(a.b.efe(), resourceCulture);
            }
        }
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString(a.b.eff(), resourceCulture);
            }
        }
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString(a.b.jk(), resourceCulture);
            }
        }
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString(a.b.efg(), resourceCulture);
            }
        }
        internal static string Common_Users {
            get {
                return ResourceManager.GetString(a.b.efh(), resourceCulture);
            }
        }
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString(a.b.efi(), resourceCulture);
            }
        }
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString(a.b.efj(), resourceCulture);
            }
        }
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString(a.b.efk(), resourceCulture);
            }
        }
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString(a.b.efl(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString(a.b.efm(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString(a.b.efn(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString(a.b.efo(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString(a.b.efp(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString(a.b.efq(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString(a.b.efr(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString(a.b.efs(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString(a.b.eft(), resourceCulture);
            }
        }
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString(a.b.efu(), resourceCulture);
            }
        }
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString(a.b.efz(), resourceCulture);
            }
        }
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString(a.b.ega(), resourceCulture);
            }
        }
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString(a.b.egb(), resourceCulture);
            }
        }
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString(a.b.egc(), resourceCulture);
            }
        }
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString(a.b.egd(), resourceCulture);
            }
        }
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString(a.b.ege(), resourceCulture);
            }
        }
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString(a.b.egf(), resourceCulture);
            }
        }
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString(a.b.egg(), resourceCulture);
            }
        }
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString(a.b.egh(), resourceCulture);
            }
        }
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString(a.b.egi(), resourceCulture);
            }
        }
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString(a.b.egj(), resourceCulture);
            }
        }
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString(a.b.egk(), resourceCulture);
            }
        }
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString(a.b.egl(), resourceCulture);
            }
        }
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString(a.b.egm(), resourceCulture);
            }
        }
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString(a.b.egn(), resourceCulture);
            }
        }
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString(a.b.egp(), resourceCulture);
            }
        }
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString(a.b.egq(), resourceCulture);
            }
        }
        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString(a.b.egr(), resourceCulture);
            }
        }
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.egs(), resourceCulture);
            }
        }
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString(a.b.egu(), resourceCulture);
            }
        }
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString(a.b.egw(), resourceCulture);
            }
        }
        internal static string CustomizedString {
            get {
                return ResourceManager.GetString(a.b.egx(), resourceCulture);
            }
        }
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString(a.b.egy(), resourceCulture);
            }
        }
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString(a.b.egz(), resourceCulture);
            }
        }
        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString(a.b.eha(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString(a.b.ehb(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString(a.b.ehc(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString(a.b.ehd(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString(a.b.ehe(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehf(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString(a.b.ehg(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString(a.b.ehh(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehi(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString(a.b.ehj(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString(a.b.ehk(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString(a.b.ehl(), resourceCulture);
            }
        }
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString(a.b.ehm(), resourceCulture);
            }
        }
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.ehn(), resourceCulture);
            }
        }
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.eho(), resourceCulture);
            }
        }
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString(a.b.ehp(), resourceCulture);
            }
        }
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString(a.b.ehq(), resourceCulture);
            }
        }
        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString(a.b.eil(), resourceCulture);
            }
        }
        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString(a.b.eim(), resourceCulture);
            }
        }
        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString(a.b.ein(), resourceCulture);
            }
        }
        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString(a.b.eio(), resourceCulture);
            }
        }
        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString(a.b.eip(), resourceCulture);
            }
        }
        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString(a.b.eiq(), resourceCulture);
            }
        }
        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.eir(), resourceCulture);
            }
        }
        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString(a.b.eis(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString(a.b.eit(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString(a.b.eiu(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString(a.b.eiv(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString(a.b.eiw(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString(a.b.eix(), resourceCulture);
            }
        }
        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString(a.b.eiy(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString(a.b.ejh(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString(a.b.hwm(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString(a.b.ejj(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString(a.b.ejk(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString(a.b.ejl(), resourceCulture);
            }
        }
        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString(a.b.ejm(), resourceCulture);
            }
        }
        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.ejp(), resourceCulture);
            }
        }
        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString(a.b.ejq(), resourceCulture);
            }
        }
        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString(a.b.ejr(), resourceCulture);
            }
        }
        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString(a.b.ejt(), resourceCulture);
            }
        }
        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString(a.b.eju(), resourceCulture);
            }
        }
        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString(a.b.ejv(), resourceCulture);
            }
        }
        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString(a.b.ejw(), resourceCulture);
            }
        }
        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString(a.b.ejx(), resourceCulture);
            }
        }
        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString(a.b.ejy(), resourceCulture);
            }
        }
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString(a.b.acx(), resourceCulture);
            }
        }
        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString(a.b.ejz(), resourceCulture);
            }
        }
        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.eka(), resourceCulture);
            }
        }
        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString(a.b.ekb(), resourceCulture);
            }
        }
        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString(a.b.ekc(), resourceCulture);
            }
        }
        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString(a.b.ekd(), resourceCulture);
            }
        }
        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString(a.b.eke(), resourceCulture);
            }
        }
        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString(a.b.ekg(), resourceCulture);
            }
        }
        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString(a.b.ekh(), resourceCulture);
            }
        }
        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString(a.b.eki(), resourceCulture);
            }
        }
        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString(a.b.ekk(), resourceCulture);
            }
        }
        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString(a.b.ekl(), resourceCulture);
            }
        }
        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString(a.b.ekm(), resourceCulture);
            }
        }
        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString(a.b.ekq(), resourceCulture);
            }
        }
        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString(a.b.eks(), resourceCulture);
            }
        }
        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString(a.b.ekw(), resourceCulture);
            }
        }
        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString(a.b.ekx(), resourceCulture);
            }
        }
        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString(a.b.eld(), resourceCulture);
            }
        }
        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString(a.b.elg(), resourceCulture);
            }
        }
        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString(a.b.elh(), resourceCulture);
            }
        }
        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString(a.b.elq(), resourceCulture);
            }
        }
        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString(a.b.elr(), resourceCulture);
            }
        }
        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString(a.b.elw(), resourceCulture);
            }
        }
        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString(a.b.elx(), resourceCulture);
            }
        }
        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString(a.b.emc(), resourceCulture);
            }
        }
        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString(a.b.eme(), resourceCulture);
            }
        }
        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString(a.b.emf(), resourceCulture);
            }
        }
        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString(a.b.emh(), resourceCulture);
            }
        }
        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString(a.b.emi(), resourceCulture);
            }
        }
        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString(a.b.emj(), resourceCulture);
            }
        }
        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString(a.b.emk(), resourceCulture);
            }
        }
        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString(a.b.emn(), resourceCulture);
            }
        }
        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString(a.b.emo(), resourceCulture);
            }
        }
        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.emr(), resourceCulture);
            }
        }
        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.ems(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString(a.b.emw(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString(a.b.emx(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString(a.b.emy(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString(a.b.emz(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString(a.b.ena(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString(a.b.enb(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.enc(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString(a.b.end(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString(a.b.ene(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString(a.b.enf(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString(a.b.eng(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString(a.b.enh(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString(a.b.eni(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString(a.b.enj(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString(a.b.enk(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString(a.b.enl(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString(a.b.enm(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString(a.b.enn(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString(a.b.eno(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString(a.b.enp(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString(a.b.enq(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString(a.b.enr(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString(a.b.ens(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString(a.b.ent(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString(a.b.enu(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString(a.b.env(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString(a.b.enw(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(a.b.enx(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString(a.b.eny(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString(a.b.enz(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString(a.b.eoa(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString(a.b.eob(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString(a.b.eoc(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString(a.b.eod(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString(a.b.eoe(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString(a.b.eof(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString(a.b.eog(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString(a.b.eoh(), resourceCulture);
            }
        }
        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString(a.b.eoi(), resourceCulture);
            }
        }
    }
}
