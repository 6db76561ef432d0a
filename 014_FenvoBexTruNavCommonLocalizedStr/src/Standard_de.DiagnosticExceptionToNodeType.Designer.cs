namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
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
        
        internal static string DiagnosticListenerAgent_TIMEDOUT {
            get {
                return ResourceManager.GetString("DiagnosticListenerAgent_TIMEDOUT", resourceCulture);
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
        
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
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
        
        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString("MainContainer_ConfigurationLoading", resourceCulture);
            }
        }
        
        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString("MainContainer_GettingConfiguration", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString("MainStatusBar_CPU", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString("MainStatusBar_Logout", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_Text", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_UsePixelShader", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString("MainStatusBar_Network", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_AspectRatio", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_FirstName", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_LastName", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Notifier_Sound", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone_Ext", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Preview_Sound", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Text", resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_UserProfileInfo", resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatching", resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatchingText", resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_MissingMatchingText", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ConnectionManager", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_DeniedRequest", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Force", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ForcingConnection", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Header", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Message", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_MessageLog", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseSelectAConnection", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseWait", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Request", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_RequestingConnection", resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString("MessageBox_Abort", resourceCulture);
            }
        }
        
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString("MessageBox_Retry", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("NavigatorPanel_FavoriteNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_ConfigureCamera", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_DeleteCamera", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_RenameCamera", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Delete01", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_ConfigureDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RebootDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_StartRecording", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewCameraSequence", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameSequence", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RequestHandled", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RunDiagnostics", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnhandledRequest", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ViewSequence", resourceCulture);
            }
        }
        
        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString("NavPanel_Favorites", resourceCulture);
            }
        }
        
        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString("NavPanel_Navigator", resourceCulture);
            }
        }
        
        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString("NavPanel_PleaseSelectCriteria", resourceCulture);
            }
        }
        
        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString("NavPanel_Show", resourceCulture);
            }
        }
        
        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString("NavPanel_ShowFolders", resourceCulture);
            }
        }
        
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
            }
        }
        
        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString("NodeType_Camera", resourceCulture);
            }
        }
        
        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString("NodeType_CameraNotification", resourceCulture);
            }
        }
        
        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString("NodeType_CameraSequence", resourceCulture);
            }
        }
        
        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString("NodeType_Device", resourceCulture);
            }
        }
    }
}
