namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_sv {
        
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
        
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED", resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDPARAMETERS", resourceCulture);
            }
        }
        
        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_INVALIDTASK", resourceCulture);
            }
        }
        
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString("Dialog_Filter_DatabaseFile", resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString("Dialog_Filter_Firmware", resourceCulture);
            }
        }
        
        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString("Dialog_Filter_TXT", resourceCulture);
            }
        }
        
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString("DiskAnalysis_Absent", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString("DiskAnalysis_CameraNotFound", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("DiskAnalysis_CantWatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Caption {
            get {
                return ResourceManager.GetString("DiskAnalysis_Caption", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString("DiskAnalysis_Event", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString("DiskAnalysis_Executing", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString("DiskAnalysis_FitToScreen", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString("DiskAnalysis_Get", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString("DiskAnalysis_MustPause", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoDataAvailable", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString("DiskAnalysis_NoVideoAvailable", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString("DiskAnalysis_Protected", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString("DiskAnalysis_Recorded", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGet", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString("DiskAnalysis_UnableToGetDiskVolumes", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_View {
            get {
                return ResourceManager.GetString("DiskAnalysis_View", resourceCulture);
            }
        }
        
        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString("DiskAnalysis_Volume", resourceCulture);
            }
        }
        
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString("DiskAnalysisHelper_Results", resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Failed", resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString("DiskHealthEnum_NoHardDisk", resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Normal", resourceCulture);
            }
        }
        
        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString("DiskHealthEnum_Unhealthy", resourceCulture);
            }
        }
        
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }
        
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }
        
        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString("Export_CameraCount", resourceCulture);
            }
        }
        
        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString("Export_CameraTitle", resourceCulture);
            }
        }
        
        internal static string Export_CSV {
            get {
                return ResourceManager.GetString("Export_CSV", resourceCulture);
            }
        }
        
        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString("Export_CSVFilter", resourceCulture);
            }
        }
        
        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString("Export_CSVFinished", resourceCulture);
            }
        }
        
        internal static string Export_CSVLabel {
            get {
                return ResourceManager.GetString("Export_CSVLabel", resourceCulture);
            }
        }
        
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString("Export_CSVTitle", resourceCulture);
            }
        }
        
        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString("Export_FolderPath", resourceCulture);
            }
        }
        
        internal static string Export_IOException {
            get {
                return ResourceManager.GetString("Export_IOException", resourceCulture);
            }
        }
        
        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString("Export_ItemType", resourceCulture);
            }
        }
        
        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString("Export_LocalRecording_IOException", resourceCulture);
            }
        }
        
        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString("Export_VideoClip", resourceCulture);
            }
        }
        
        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString("ExportVideo_NoMatchingClipsFound", resourceCulture);
            }
        }
        
        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString("Firmware_InvalidFirmwareException", resourceCulture);
            }
        }
        
        internal static string FirmwareUpload_VersionDidNotChange {
            get {
                return ResourceManager.GetString("FirmwareUpload_VersionDidNotChange", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_Description", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_FirmwareUpload", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_HideFolders", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingDestinationDevice", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_MissingFirmware", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_NetworkShareNotSupported", resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString("FirmwareUploadDialog_UploadNow", resourceCulture);
            }
        }
        
        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString("FolderPicker_FolderLocationLabel", resourceCulture);
            }
        }
        
        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString("ForceTransferMessgeDialog_Message", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }
        
        internal static string FormTitle_CameraProperties {
            get {
                return ResourceManager.GetString("FormTitle_CameraProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_ClientServerProperties {
            get {
                return ResourceManager.GetString("FormTitle_ClientServerProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_DeviceProperties {
            get {
                return ResourceManager.GetString("FormTitle_DeviceProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_GroupProperties {
            get {
                return ResourceManager.GetString("FormTitle_GroupProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_ImportAddressBook {
            get {
                return ResourceManager.GetString("FormTitle_ImportAddressBook", resourceCulture);
            }
        }
        
        internal static string FormTitle_ServerProperties {
            get {
                return ResourceManager.GetString("FormTitle_ServerProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_UserProperties {
            get {
                return ResourceManager.GetString("FormTitle_UserProperties", resourceCulture);
            }
        }
        
        internal static string Fotm_Title_SendTestEmail {
            get {
                return ResourceManager.GetString("Fotm_Title_SendTestEmail", resourceCulture);
            }
        }
        
        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("Foundation_AppLogUnhandledLevel", resourceCulture);
            }
        }
        
        internal static string RalroLin {
            get {
                return ResourceManager.GetString("RalroLin", resourceCulture);
            }
        }
        
        internal static string GetConfigurationTask_InProgress {
            get {
                return ResourceManager.GetString("GetConfigurationTask_InProgress", resourceCulture);
            }
        }
        
        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString("GetConfigurationTask_ParseData", resourceCulture);
            }
        }
        
        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString("GlobalEventManager_ErrorRasingEvent", resourceCulture);
            }
        }
        
        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString("GlobalEventManager_EventsNotUnsubscribed", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Add", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AddAll", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskResetAccount", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString("GroupMgmtTab_AskSave", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("GroupMgmtTab_ConfirmDelete", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Editing", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupManagement", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupMember", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupName", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("GroupMgmtTab_GroupNameIsNotUniqueException", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Priority", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString("GroupMgmtTab_PriorityOverride", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString("GroupMgmtTab_Remove", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString("GroupMgmtTab_RemoveAll", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString("GroupMgmtTab_SaveSuccess", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToResetAccount", resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString("GroupMgmtTab_UnableToSendResetEmail", resourceCulture);
            }
        }
        
        internal static string HalString_127b {
            get {
                return ResourceManager.GetString("HalString_127b", resourceCulture);
            }
        }
        
        internal static string HalString_128i {
            get {
                return ResourceManager.GetString("HalString_128i", resourceCulture);
            }
        }
        
        internal static string HalString_146r {
            get {
                return ResourceManager.GetString("HalString_146r", resourceCulture);
            }
        }
        
        internal static string HalString_147k {
            get {
                return ResourceManager.GetString("HalString_147k", resourceCulture);
            }
        }
        
        internal static string HalString_571 {
            get {
                return ResourceManager.GetString("HalString_571", resourceCulture);
            }
        }
        
        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString("HalString_dsr", resourceCulture);
            }
        }
        
        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString("HalString_dvmre", resourceCulture);
            }
        }
        
        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString("HalString_dvmre_cs_cd", resourceCulture);
            }
        }
        
        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString("HalString_dvse", resourceCulture);
            }
        }
        
        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString("HalString_orchidnvr", resourceCulture);
            }
        }
        
        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString("HalString_reversetcp", resourceCulture);
            }
        }
        
        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString("HalString_reversetcpiframe", resourceCulture);
            }
        }
        
        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString("HalString_storesafe", resourceCulture);
            }
        }
        
        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString("HalString_symdec1", resourceCulture);
            }
        }
        
        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString("HalString_symdec16", resourceCulture);
            }
        }
        
        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString("HalString_symdec4", resourceCulture);
            }
        }
        
        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString("HalString_symsafe", resourceCulture);
            }
        }
        
        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString("HalString_tcpiframe", resourceCulture);
            }
        }
        
        internal static string HalString_udp {
            get {
                return ResourceManager.GetString("HalString_udp", resourceCulture);
            }
        }
        
        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString("HalString_wavelet", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("HelpTabPage_AcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupport", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_CustomerSupportPhone", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString("HelpTabPage_Help", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_International {
            get {
                return ResourceManager.GetString("HelpTabPage_International", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_InternationalPhone {
            get {
                return ResourceManager.GetString("HelpTabPage_InternationalPhone", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelp", resourceCulture);
            }
        }
        
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelpException", resourceCulture);
            }
        }
        
        internal static string ImportAddressBook_AddressBookTypeLable {
            get {
                return ResourceManager.GetString("ImportAddressBook_AddressBookTypeLable", resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Days {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Days", resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Hours", resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Minutes", resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString("IntervalTypeEnum_Seconds", resourceCulture);
            }
        }
        
        internal static string Invalid_D105_Configuration_For_Tvr60 {
            get {
                return ResourceManager.GetString("Invalid_D105_Configuration_For_Tvr60", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Simplified", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString("LanguageEnum_Chinese_Traditional", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString("LanguageEnum_Dutch", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString("LanguageEnum_English", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString("LanguageEnum_French", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString("LanguageEnum_German", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString("LanguageEnum_Italian", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString("LanguageEnum_Polish", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString("LanguageEnum_Russian", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString("LanguageEnum_Spanish", resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString("LanguageEnum_Turkish", resourceCulture);
            }
        }
        
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString("LegacyPlaybackSpeedAdjuster", resourceCulture);
            }
        }
        
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString("LocalRecordingError", resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID1", resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID2", resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID3", resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID4", resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString("Login_ChallengeQuestionID5", resourceCulture);
            }
        }
        
        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString("LoginForm_AccountLocked", resourceCulture);
            }
        }
        
        internal static string LoginForm_CheckingClientVersion {
            get {
                return ResourceManager.GetString("LoginForm_CheckingClientVersion", resourceCulture);
            }
        }
        
        internal static string LoginForm_CheckingCredentials {
            get {
                return ResourceManager.GetString("LoginForm_CheckingCredentials", resourceCulture);
            }
        }
        
        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString("LoginForm_ConnectingPleaseWait", resourceCulture);
            }
        }
        
        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString("LoginForm_ConnectionDetails", resourceCulture);
            }
        }
        
        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString("LoginForm_Forgot", resourceCulture);
            }
        }
        
        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString("LoginForm_IncompatibleClientVersion", resourceCulture);
            }
        }
        
        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString("LoginForm_Login", resourceCulture);
            }
        }
        
        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString("LoginForm_LoginError", resourceCulture);
            }
        }
        
        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString("LoginForm_LoginErrorXAttemptsRemaining", resourceCulture);
            }
        }
        
        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString("LoginForm_NoPermission", resourceCulture);
            }
        }
        
        internal static string LoginForm_SavingSettings {
            get {
                return ResourceManager.GetString("LoginForm_SavingSettings", resourceCulture);
            }
        }
        
        internal static string LoginForm_VersionIsOld {
            get {
                return ResourceManager.GetString("LoginForm_VersionIsOld", resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString("LoginManager_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }
        
        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString("MachineSettings_CPUCop", resourceCulture);
            }
        }
        
        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString("MachineSettings_MaxCPUUsage", resourceCulture);
            }
        }
    }
}
