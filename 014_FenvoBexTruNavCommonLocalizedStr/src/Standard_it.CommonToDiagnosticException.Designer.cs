namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_it {

        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString(Resources.edg(), resourceCulture);
            }
        }

        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString(Resources.edh(), resourceCulture);
            }
        }

        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString(Resources.edi(), resourceCulture);
            }
        }

        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString(Resources.edj(), resourceCulture);
            }
        }

        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString(Resources.edk(), resourceCulture);
            }
        }

        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString(Resources.edl(), resourceCulture);
            }
        }

        internal static string Common_Motion {
            get {
                return ResourceManager.GetString(Resources.hs(), resourceCulture);
            }
        }

        internal static string Common_NA {
            get {
                return ResourceManager.GetString(Resources.edm(), resourceCulture);
            }
        }

        internal static string Common_Name {
            get {
                return ResourceManager.GetString(Resources.ht(), resourceCulture);
            }
        }

        internal static string Common_No {
            get {
                return ResourceManager.GetString(Resources.edn(), resourceCulture);
            }
        }

        internal static string Common_None {
            get {
                return ResourceManager.GetString(Resources.edo(), resourceCulture);
            }
        }

        internal static string Common_OK {
            get {
                return ResourceManager.GetString(Resources.ia(), resourceCulture);
            }
        }

        internal static string Common_Password {
            get {
                return ResourceManager.GetString(Resources.ig(), resourceCulture);
            }
        }

        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString(Resources.edp(), resourceCulture);
            }
        }

        internal static string Common_Phone {
            get {
                return ResourceManager.GetString(Resources.edq(), resourceCulture);
            }
        }

        internal static string Common_Playback {
            get {
                return ResourceManager.GetString(Resources.eds(), resourceCulture);
            }
        }

        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString(Resources.edw(), resourceCulture);
            }
        }

        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString(Resources.edx(), resourceCulture);
            }
        }

        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString(Resources.edy(), resourceCulture);
            }
        }

        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString(Resources.edz(), resourceCulture);
            }
        }

        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString(Resources.eea(), resourceCulture);
            }
        }

        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString(Resources.eeb(), resourceCulture);
            }
        }

        internal static string Common_Remove {
            get {
                return ResourceManager.GetString(Resources.eef(), resourceCulture);
            }
        }

        internal static string Common_Rename {
            get {
                return ResourceManager.GetString(Resources.iq(), resourceCulture);
            }
        }

        internal static string Common_Reset {
            get {
                return ResourceManager.GetString(Resources.eeg(), resourceCulture);
            }
        }

        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString(Resources.eeh(), resourceCulture);
            }
        }

        internal static string Common_Save {
            get {
                return ResourceManager.GetString(Resources.ir(), resourceCulture);
            }
        }

        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString(Resources.eei(), resourceCulture);
            }
        }

        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString(Resources.it(), resourceCulture);
            }
        }

        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString(Resources.eej(), resourceCulture);
            }
        }

        internal static string Common_Search {
            get {
                return ResourceManager.GetString(Resources.eek(), resourceCulture);
            }
        }

        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString(Resources.eel(), resourceCulture);
            }
        }

        internal static string Common_Second {
            get {
                return ResourceManager.GetString(Resources.eem(), resourceCulture);
            }
        }

        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString(Resources.een(), resourceCulture);
            }
        }

        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString(Resources.eeq(), resourceCulture);
            }
        }

        internal static string Common_Settings {
            get {
                return ResourceManager.GetString(Resources.eer(), resourceCulture);
            }
        }

        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString(Resources.ees(), resourceCulture);
            }
        }

        internal static string Common_Source {
            get {
                return ResourceManager.GetString(Resources.eet(), resourceCulture);
            }
        }

        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString(Resources.eeu(), resourceCulture);
            }
        }

        internal static string Common_Status {
            get {
                return ResourceManager.GetString(Resources.eev(), resourceCulture);
            }
        }

        internal static string Common_Task {
            get {
                return ResourceManager.GetString(Resources.eew(), resourceCulture);
            }
        }

        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString(Resources.eex(), resourceCulture);
            }
        }

        internal static string Common_Test {
            get {
                return ResourceManager.GetString(Resources.eey(), resourceCulture);
            }
        }

        internal static string Common_Time {
            get {
                return ResourceManager.GetString(Resources.jc(), resourceCulture);
            }
        }

        internal static string Common_Title {
            get {
                return ResourceManager.GetString(Resources.je(), resourceCulture);
            }
        }

        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString(Resources.efa(), resourceCulture);
            }
        }

        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString(Resources.efb(), resourceCulture);
            }
        }

        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString(Resources.efc(), resourceCulture);
            }
        }

        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(Resources.efd(), resourceCulture);
            }
        }

        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString(Resources.efe(), resourceCulture);
            }
        }

        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString(Resources.eff(), resourceCulture);
            }
        }

        internal static string Common_UserName {
            get {
                return ResourceManager.GetString(Resources.jk(), resourceCulture);
            }
        }

        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString(Resources.efg(), resourceCulture);
            }
        }

        internal static string Common_Users {
            get {
                return ResourceManager.GetString(Resources.efh(), resourceCulture);
            }
        }

        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString(Resources.efi(), resourceCulture);
            }
        }

        internal static string Common_Yes {
            get {
                return ResourceManager.GetString(Resources.efj(), resourceCulture);
            }
        }

        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString(Resources.efk(), resourceCulture);
            }
        }

        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString(Resources.efl(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString(Resources.efm(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString(Resources.efn(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString(Resources.efo(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString(Resources.efp(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString(Resources.efq(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString(Resources.efr(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString(Resources.efs(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString(Resources.eft(), resourceCulture);
            }
        }

        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString(Resources.efu(), resourceCulture);
            }
        }

        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString(Resources.efz(), resourceCulture);
            }
        }

        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString(Resources.ega(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString(Resources.egb(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString(Resources.egc(), resourceCulture);
            }
        }

        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString(Resources.egd(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString(Resources.ege(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString(Resources.egf(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString(Resources.egg(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString(Resources.egh(), resourceCulture);
            }
        }

        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString(Resources.egi(), resourceCulture);
            }
        }

        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString(Resources.egj(), resourceCulture);
            }
        }

        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString(Resources.egk(), resourceCulture);
            }
        }

        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString(Resources.egl(), resourceCulture);
            }
        }

        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString(Resources.egm(), resourceCulture);
            }
        }

        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString(Resources.egn(), resourceCulture);
            }
        }

        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString(Resources.egp(), resourceCulture);
            }
        }

        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString(Resources.egq(), resourceCulture);
            }
        }

        internal static string Controller_DeviceCapabilities {
            get {
                return ResourceManager.GetString(Resources.egr(), resourceCulture);
            }
        }

        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString(Resources.egs(), resourceCulture);
            }
        }

        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString(Resources.egu(), resourceCulture);
            }
        }

        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString(Resources.egw(), resourceCulture);
            }
        }

        internal static string CustomizedString {
            get {
                return ResourceManager.GetString(Resources.egx(), resourceCulture);
            }
        }

        internal static string CVSImporter_EndQuoteNotFound {
            get {
                return ResourceManager.GetString(Resources.egy(), resourceCulture);
            }
        }

        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString(Resources.egz(), resourceCulture);
            }
        }

        internal static string CVSImporter_InvalidStartIndex {
            get {
                return ResourceManager.GetString(Resources.eha(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString(Resources.ehb(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString(Resources.ehc(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString(Resources.ehd(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString(Resources.ehe(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString(Resources.ehf(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString(Resources.ehg(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString(Resources.ehh(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                return ResourceManager.GetString(Resources.ehi(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString(Resources.ehj(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString(Resources.ehk(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString(Resources.ehl(), resourceCulture);
            }
        }

        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString(Resources.ehm(), resourceCulture);
            }
        }

        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                return ResourceManager.GetString(Resources.ehn(), resourceCulture);
            }
        }

        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                return ResourceManager.GetString(Resources.eho(), resourceCulture);
            }
        }

        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString(Resources.ehp(), resourceCulture);
            }
        }

        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString(Resources.ehq(), resourceCulture);
            }
        }

        internal static string DeviceCameraConfigForm_ConfirmCancel_Caption {
            get {
                return ResourceManager.GetString(Resources.eil(), resourceCulture);
            }
        }

        internal static string DeviceCameraConfigForm_ConfirmCancel_Message {
            get {
                return ResourceManager.GetString(Resources.eim(), resourceCulture);
            }
        }

        internal static string DeviceCameraConfigForm_ConfirmReboot_Caption {
            get {
                return ResourceManager.GetString(Resources.ein(), resourceCulture);
            }
        }

        internal static string DeviceCameraConfigForm_ConfirmReboot_Message {
            get {
                return ResourceManager.GetString(Resources.eio(), resourceCulture);
            }
        }

        internal static string DeviceCameraConfigurator_UnexpectedConfigArg {
            get {
                return ResourceManager.GetString(Resources.eip(), resourceCulture);
            }
        }

        internal static string DeviceCameraManager_CameraNotFound {
            get {
                return ResourceManager.GetString(Resources.eiq(), resourceCulture);
            }
        }

        internal static string DeviceCameraManager_DeviceNotFound {
            get {
                return ResourceManager.GetString(Resources.eir(), resourceCulture);
            }
        }

        internal static string DeviceCameraManager_SequenceNotFound {
            get {
                return ResourceManager.GetString(Resources.eis(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_ConnectionLevel {
            get {
                return ResourceManager.GetString(Resources.eit(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_Firmware {
            get {
                return ResourceManager.GetString(Resources.eiu(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_Header {
            get {
                return ResourceManager.GetString(Resources.eiv(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_MaxControl {
            get {
                return ResourceManager.GetString(Resources.eiw(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_MaxLiveLookin {
            get {
                return ResourceManager.GetString(Resources.eix(), resourceCulture);
            }
        }

        internal static string DeviceCapabilities_MaxNormal {
            get {
                return ResourceManager.GetString(Resources.eiy(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnection {
            get {
                return ResourceManager.GetString(Resources.ejh(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnectionPopupTitle {
            get {
                return ResourceManager.GetString(Resources.hwm(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnectionResultsFail0 {
            get {
                return ResourceManager.GetString(Resources.ejj(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnectionResultsMaxConnectionReached {
            get {
                return ResourceManager.GetString(Resources.ejk(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnectionResultsPass0 {
            get {
                return ResourceManager.GetString(Resources.ejl(), resourceCulture);
            }
        }

        internal static string DeviceConnection_TestConnectionResultsTitle {
            get {
                return ResourceManager.GetString(Resources.ejm(), resourceCulture);
            }
        }

        internal static string DeviceConnection_Update_SameDeviceAddress {
            get {
                return ResourceManager.GetString(Resources.ejp(), resourceCulture);
            }
        }

        internal static string DeviceConnection_Update_UnableToConnect {
            get {
                return ResourceManager.GetString(Resources.ejq(), resourceCulture);
            }
        }

        internal static string DeviceConnection_UpdatingDevice {
            get {
                return ResourceManager.GetString(Resources.ejr(), resourceCulture);
            }
        }

        internal static string DeviceDetails_CameraQty {
            get {
                return ResourceManager.GetString(Resources.ejt(), resourceCulture);
            }
        }

        internal static string DeviceDetails_City {
            get {
                return ResourceManager.GetString(Resources.eju(), resourceCulture);
            }
        }

        internal static string DeviceDetails_ContactInfo {
            get {
                return ResourceManager.GetString(Resources.ejv(), resourceCulture);
            }
        }

        internal static string DeviceDetails_Notes {
            get {
                return ResourceManager.GetString(Resources.ejw(), resourceCulture);
            }
        }

        internal static string DeviceDetails_Region {
            get {
                return ResourceManager.GetString(Resources.ejx(), resourceCulture);
            }
        }

        internal static string DeviceDetails_State {
            get {
                return ResourceManager.GetString(Resources.ejy(), resourceCulture);
            }
        }

        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString(Resources.acx(), resourceCulture);
            }
        }

        internal static string DeviceDetails_Zip {
            get {
                return ResourceManager.GetString(Resources.ejz(), resourceCulture);
            }
        }

        internal static string DeviceNotFound {
            get {
                return ResourceManager.GetString(Resources.eka(), resourceCulture);
            }
        }

        internal static string DeviceSearchTask_ErrorCallingSDK {
            get {
                return ResourceManager.GetString(Resources.ekb(), resourceCulture);
            }
        }

        internal static string DeviceSearchTask_ErrorEncountered {
            get {
                return ResourceManager.GetString(Resources.ekc(), resourceCulture);
            }
        }

        internal static string DeviceSearchTask_SearchResultsBeingProcessed {
            get {
                return ResourceManager.GetString(Resources.ekd(), resourceCulture);
            }
        }

        internal static string Diagnostic__RlmDateTime {
            get {
                return ResourceManager.GetString(Resources.eke(), resourceCulture);
            }
        }

        internal static string Diagnostic_ArchiveStatus {
            get {
                return ResourceManager.GetString(Resources.ekg(), resourceCulture);
            }
        }

        internal static string Diagnostic_ArchiveTimeLeft {
            get {
                return ResourceManager.GetString(Resources.ekh(), resourceCulture);
            }
        }

        internal static string Diagnostic_ConnectedStatus {
            get {
                return ResourceManager.GetString(Resources.eki(), resourceCulture);
            }
        }

        internal static string Diagnostic_CurrentAlarmMap {
            get {
                return ResourceManager.GetString(Resources.ekk(), resourceCulture);
            }
        }

        internal static string Diagnostic_CurrentTime {
            get {
                return ResourceManager.GetString(Resources.ekl(), resourceCulture);
            }
        }

        internal static string Diagnostic_CurrentVideoLossMap {
            get {
                return ResourceManager.GetString(Resources.ekm(), resourceCulture);
            }
        }

        internal static string Diagnostic_DiskCapacity {
            get {
                return ResourceManager.GetString(Resources.ekq(), resourceCulture);
            }
        }

        internal static string Diagnostic_DiskHealth {
            get {
                return ResourceManager.GetString(Resources.eks(), resourceCulture);
            }
        }

        internal static string Diagnostic_DiskTemperaturesCelsius {
            get {
                return ResourceManager.GetString(Resources.ekw(), resourceCulture);
            }
        }

        internal static string Diagnostic_DiskTemperaturesFahrenheit {
            get {
                return ResourceManager.GetString(Resources.ekx(), resourceCulture);
            }
        }

        internal static string Diagnostic_FanStatus {
            get {
                return ResourceManager.GetString(Resources.eld(), resourceCulture);
            }
        }

        internal static string Diagnostic_IPAddress {
            get {
                return ResourceManager.GetString(Resources.elg(), resourceCulture);
            }
        }

        internal static string Diagnostic_LastPolling {
            get {
                return ResourceManager.GetString(Resources.elh(), resourceCulture);
            }
        }

        internal static string Diagnostic_MACAddress {
            get {
                return ResourceManager.GetString(Resources.elq(), resourceCulture);
            }
        }

        internal static string Diagnostic_ModelName {
            get {
                return ResourceManager.GetString(Resources.elr(), resourceCulture);
            }
        }

        internal static string Diagnostic_NoOfConnections {
            get {
                return ResourceManager.GetString(Resources.elw(), resourceCulture);
            }
        }

        internal static string Diagnostic_NoOfDaysStored {
            get {
                return ResourceManager.GetString(Resources.elx(), resourceCulture);
            }
        }

        internal static string Diagnostic_PowerOnDuration {
            get {
                return ResourceManager.GetString(Resources.emc(), resourceCulture);
            }
        }

        internal static string Diagnostic_RecordDuration {
            get {
                return ResourceManager.GetString(Resources.eme(), resourceCulture);
            }
        }

        internal static string Diagnostic_RecordEndTime {
            get {
                return ResourceManager.GetString(Resources.emf(), resourceCulture);
            }
        }

        internal static string Diagnostic_RecordStartTime {
            get {
                return ResourceManager.GetString(Resources.emh(), resourceCulture);
            }
        }

        internal static string Diagnostic_RecordStatus {
            get {
                return ResourceManager.GetString(Resources.emi(), resourceCulture);
            }
        }

        internal static string Diagnostic_RecordTimeLeft {
            get {
                return ResourceManager.GetString(Resources.emj(), resourceCulture);
            }
        }

        internal static string Diagnostic_SerialNumber {
            get {
                return ResourceManager.GetString(Resources.emk(), resourceCulture);
            }
        }

        internal static string Diagnostic_SWVersion {
            get {
                return ResourceManager.GetString(Resources.emn(), resourceCulture);
            }
        }

        internal static string Diagnostic_SystemHealth {
            get {
                return ResourceManager.GetString(Resources.emo(), resourceCulture);
            }
        }

        internal static string Diagnostic_SystemTemperatureCelsius {
            get {
                return ResourceManager.GetString(Resources.emr(), resourceCulture);
            }
        }

        internal static string Diagnostic_SystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(Resources.ems(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_CannotChangeNodePermission {
            get {
                return ResourceManager.GetString(Resources.emw(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_CannotConvertPropertyType {
            get {
                return ResourceManager.GetString(Resources.emx(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_CannotLoadConfiguration {
            get {
                return ResourceManager.GetString(Resources.emy(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ConfigurationNotSaved {
            get {
                return ResourceManager.GetString(Resources.emz(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_DataServiceCodeNotFound {
            get {
                return ResourceManager.GetString(Resources.ena(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_DeviceIdIsNull {
            get {
                return ResourceManager.GetString(Resources.enb(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ErrorDiskAnalysis {
            get {
                return ResourceManager.GetString(Resources.enc(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ErrorParsingSentenceBuilder {
            get {
                return ResourceManager.GetString(Resources.end(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_IndexOutOfBounds {
            get {
                return ResourceManager.GetString(Resources.ene(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_InitUser {
            get {
                return ResourceManager.GetString(Resources.enf(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_InvalidAccessToken {
            get {
                return ResourceManager.GetString(Resources.eng(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_InvalidArguments {
            get {
                return ResourceManager.GetString(Resources.enh(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_InvalidPermission {
            get {
                return ResourceManager.GetString(Resources.eni(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_InvalidPixelCache {
            get {
                return ResourceManager.GetString(Resources.enj(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_LocalRecordingError_NoEndTime {
            get {
                return ResourceManager.GetString(Resources.enk(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ModelStateConflict {
            get {
                return ResourceManager.GetString(Resources.enl(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_NodeNameMismatch {
            get {
                return ResourceManager.GetString(Resources.enm(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_NodeNotFound {
            get {
                return ResourceManager.GetString(Resources.enn(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_NodeTypeMismatch {
            get {
                return ResourceManager.GetString(Resources.eno(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_NoOverrideSupport {
            get {
                return ResourceManager.GetString(Resources.enp(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_NullStringConversion {
            get {
                return ResourceManager.GetString(Resources.enq(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ReadOnlyPermission {
            get {
                return ResourceManager.GetString(Resources.enr(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_ServerNotInitialized {
            get {
                return ResourceManager.GetString(Resources.ens(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_SplitterManagerNotAttached {
            get {
                return ResourceManager.GetString(Resources.ent(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_TableMappingIsNotEven {
            get {
                return ResourceManager.GetString(Resources.enu(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_Unexpected {
            get {
                return ResourceManager.GetString(Resources.env(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledDataServiceCode {
            get {
                return ResourceManager.GetString(Resources.enw(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledDeviceType {
            get {
                return ResourceManager.GetString(Resources.enx(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledEventCode {
            get {
                return ResourceManager.GetString(Resources.eny(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledNodeType {
            get {
                return ResourceManager.GetString(Resources.enz(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledTaskType {
            get {
                return ResourceManager.GetString(Resources.eoa(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledValue {
            get {
                return ResourceManager.GetString(Resources.eob(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnhandledVideoclipType {
            get {
                return ResourceManager.GetString(Resources.eoc(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnknownNodeType {
            get {
                return ResourceManager.GetString(Resources.eod(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnsupportedCapabilityType {
            get {
                return ResourceManager.GetString(Resources.eoe(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UnsupportedDeviceType {
            get {
                return ResourceManager.GetString(Resources.eof(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UserIdNotFound {
            get {
                return ResourceManager.GetString(Resources.eog(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UserIdNotMatch {
            get {
                return ResourceManager.GetString(Resources.eoh(), resourceCulture);
            }
        }

        internal static string DIAGNOSTICEXCEPTION_UsernameNotFound {
            get {
                return ResourceManager.GetString(Resources.eoi(), resourceCulture);
            }
        }
    }
}
