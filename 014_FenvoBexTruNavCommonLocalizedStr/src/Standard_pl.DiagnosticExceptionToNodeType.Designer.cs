namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_pl {

        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString(((string)(a.b.eoj())), resourceCulture);
            }
        }

        internal static string DiagnosticListenerAgent_DIAGNOSTICTASKCANCELLED {
            get {
                return ResourceManager.GetString(((string)(a.b.eok())), resourceCulture);
            }
        }

        internal static string DiagnosticListenerAgent_INVALIDPARAMETERS {
            get {
                return ResourceManager.GetString(((string)(a.b.eol())), resourceCulture);
            }
        }

        internal static string DiagnosticListenerAgent_INVALIDTASK {
            get {
                return ResourceManager.GetString(((string)(a.b.eom())), resourceCulture);
            }
        }

        internal static string DiagnosticListenerAgent_TIMEDOUT {
            get {
                return ResourceManager.GetString(((string)(a.b.hwn())), resourceCulture);
            }
        }

        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString(((string)(a.b.eon())), resourceCulture);
            }
        }

        internal static string Dialog_Filter_DatabaseFile {
            get {
                return ResourceManager.GetString(((string)(a.b.eoo())), resourceCulture);
            }
        }

        internal static string Dialog_Filter_Firmware {
            get {
                return ResourceManager.GetString(((string)(a.b.eop())), resourceCulture);
            }
        }

        internal static string Dialog_Filter_TXT {
            get {
                return ResourceManager.GetString(((string)(a.b.eoq())), resourceCulture);
            }
        }

        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString(((string)(a.b.eor())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Absent {
            get {
                return ResourceManager.GetString(((string)(a.b.eos())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_CameraNotFound {
            get {
                return ResourceManager.GetString(((string)(a.b.eot())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Event {
            get {
                return ResourceManager.GetString(((string)(a.b.eow())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Executing {
            get {
                return ResourceManager.GetString(((string)(a.b.eox())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_FitToScreen {
            get {
                return ResourceManager.GetString(((string)(a.b.eoy())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Get {
            get {
                return ResourceManager.GetString(((string)(a.b.eoz())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_MustPause {
            get {
                return ResourceManager.GetString(((string)(a.b.epa())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_NoDataAvailable {
            get {
                return ResourceManager.GetString(((string)(a.b.epb())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_NoVideoAvailable {
            get {
                return ResourceManager.GetString(((string)(a.b.epc())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Protected {
            get {
                return ResourceManager.GetString(((string)(a.b.epd())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Recorded {
            get {
                return ResourceManager.GetString(((string)(a.b.epe())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_UnableToGet {
            get {
                return ResourceManager.GetString(((string)(a.b.epf())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_UnableToGetDiskVolumes {
            get {
                return ResourceManager.GetString(((string)(a.b.epg())), resourceCulture);
            }
        }

        internal static string DiskAnalysis_Volume {
            get {
                return ResourceManager.GetString(((string)(a.b.epi())), resourceCulture);
            }
        }

        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString(((string)(a.b.epj())), resourceCulture);
            }
        }

        internal static string DiskHealthEnum_Failed {
            get {
                return ResourceManager.GetString(((string)(a.b.epk())), resourceCulture);
            }
        }

        internal static string DiskHealthEnum_NoHardDisk {
            get {
                return ResourceManager.GetString(((string)(a.b.epl())), resourceCulture);
            }
        }

        internal static string DiskHealthEnum_Normal {
            get {
                return ResourceManager.GetString(((string)(a.b.epm())), resourceCulture);
            }
        }

        internal static string DiskHealthEnum_Unhealthy {
            get {
                return ResourceManager.GetString(((string)(a.b.epn())), resourceCulture);
            }
        }

        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString(((string)(a.b.epo())), resourceCulture);
            }
        }

        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString(((string)(a.b.epp())), resourceCulture);
            }
        }

        internal static string Export_CameraCount {
            get {
                return ResourceManager.GetString(((string)(a.b.epq())), resourceCulture);
            }
        }

        internal static string Export_CameraTitle {
            get {
                return ResourceManager.GetString(((string)(a.b.epr())), resourceCulture);
            }
        }

        internal static string Export_CSV {
            get {
                return ResourceManager.GetString(((string)(a.b.eps())), resourceCulture);
            }
        }

        internal static string Export_CSVFilter {
            get {
                return ResourceManager.GetString(((string)(a.b.ept())), resourceCulture);
            }
        }

        internal static string Export_CSVFinished {
            get {
                return ResourceManager.GetString(((string)(a.b.epu())), resourceCulture);
            }
        }

        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString(((string)(a.b.epw())), resourceCulture);
            }
        }

        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString(((string)(a.b.epx())), resourceCulture);
            }
        }

        internal static string Export_IOException {
            get {
                return ResourceManager.GetString(((string)(a.b.epy())), resourceCulture);
            }
        }

        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString(((string)(a.b.epz())), resourceCulture);
            }
        }

        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString(((string)(a.b.eqa())), resourceCulture);
            }
        }

        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString(((string)(a.b.eqb())), resourceCulture);
            }
        }

        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString(((string)(a.b.eqc())), resourceCulture);
            }
        }

        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString(((string)(a.b.eqd())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString(((string)(a.b.eqf())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString(((string)(a.b.eqg())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString(((string)(a.b.eqh())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.eqi())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString(((string)(a.b.eqj())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString(((string)(a.b.eqk())), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString(((string)(a.b.eql())), resourceCulture);
            }
        }

        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString(((string)(a.b.eqm())), resourceCulture);
            }
        }

        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString(((string)(a.b.eqn())), resourceCulture);
            }
        }

        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString(((string)(a.b.equ())), resourceCulture);
            }
        }

        internal static string RalroLin {
            get {
                return ResourceManager.GetString(((string)(a.b.eqv())), resourceCulture);
            }
        }

        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString(((string)(a.b.feb())), resourceCulture);
            }
        }

        internal static string GetConfigurationTask_InProgress {
            get {
                return ResourceManager.GetString(((string)(a.b.eqw())), resourceCulture);
            }
        }

        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString(((string)(a.b.eqx())), resourceCulture);
            }
        }

        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString(((string)(a.b.eqy())), resourceCulture);
            }
        }

        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString(((string)(a.b.eqz())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString(((string)(a.b.era())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString(((string)(a.b.erb())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString(((string)(a.b.erc())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString(((string)(a.b.erd())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString(((string)(a.b.ere())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString(((string)(a.b.erf())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString(((string)(a.b.erg())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString(((string)(a.b.erh())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString(((string)(a.b.eri())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(((string)(a.b.erj())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString(((string)(a.b.erk())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString(((string)(a.b.erl())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString(((string)(a.b.erm())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString(((string)(a.b.ern())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString(((string)(a.b.ero())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString(((string)(a.b.erp())), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString(((string)(a.b.erq())), resourceCulture);
            }
        }

        internal static string HalString_127b {
            get {
                return ResourceManager.GetString(((string)(a.b.err())), resourceCulture);
            }
        }

        internal static string HalString_128i {
            get {
                return ResourceManager.GetString(((string)(a.b.ers())), resourceCulture);
            }
        }

        internal static string HalString_146r {
            get {
                return ResourceManager.GetString(((string)(a.b.ert())), resourceCulture);
            }
        }

        internal static string HalString_147k {
            get {
                return ResourceManager.GetString(((string)(a.b.eru())), resourceCulture);
            }
        }

        internal static string HalString_571 {
            get {
                return ResourceManager.GetString(((string)(a.b.erv())), resourceCulture);
            }
        }

        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString(((string)(a.b.erw())), resourceCulture);
            }
        }

        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString(((string)(a.b.erx())), resourceCulture);
            }
        }

        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString(((string)(a.b.ery())), resourceCulture);
            }
        }

        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString(((string)(a.b.erz())), resourceCulture);
            }
        }

        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString(((string)(a.b.esa())), resourceCulture);
            }
        }

        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString(((string)(a.b.esb())), resourceCulture);
            }
        }

        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString(((string)(a.b.esc())), resourceCulture);
            }
        }

        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString(((string)(a.b.esd())), resourceCulture);
            }
        }

        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString(((string)(a.b.ese())), resourceCulture);
            }
        }

        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString(((string)(a.b.esf())), resourceCulture);
            }
        }

        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString(((string)(a.b.esg())), resourceCulture);
            }
        }

        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString(((string)(a.b.esh())), resourceCulture);
            }
        }

        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString(((string)(a.b.esi())), resourceCulture);
            }
        }

        internal static string HalString_udp {
            get {
                return ResourceManager.GetString(((string)(a.b.esj())), resourceCulture);
            }
        }

        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString(((string)(a.b.esk())), resourceCulture);
            }
        }

        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString(((string)(a.b.esl())), resourceCulture);
            }
        }

        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString(((string)(a.b.esm())), resourceCulture);
            }
        }

        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString(((string)(a.b.esn())), resourceCulture);
            }
        }

        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString(((string)(a.b.eso())), resourceCulture);
            }
        }

        internal static string HelpTabPage_International {
            get {
                return ResourceManager.GetString(((string)(a.b.esp())), resourceCulture);
            }
        }

        internal static string HelpTabPage_InternationalPhone {
            get {
                return ResourceManager.GetString(((string)(a.b.esq())), resourceCulture);
            }
        }

        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString(((string)(a.b.esr())), resourceCulture);
            }
        }

        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString(((string)(a.b.ess())), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Days {
            get {
                return ResourceManager.GetString(((string)(a.b.esu())), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString(((string)(a.b.esv())), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString(((string)(a.b.esw())), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString(((string)(a.b.esx())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString(((string)(a.b.esz())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString(((string)(a.b.eta())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString(((string)(a.b.etb())), resourceCulture);
            }
        }

        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString(((string)(a.b.etc())), resourceCulture);
            }
        }

        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString(((string)(a.b.etd())), resourceCulture);
            }
        }

        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString(((string)(a.b.ete())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString(((string)(a.b.etf())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString(((string)(a.b.etg())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString(((string)(a.b.eth())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString(((string)(a.b.eti())), resourceCulture);
            }
        }

        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString(((string)(a.b.etj())), resourceCulture);
            }
        }

        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString(((string)(a.b.etk())), resourceCulture);
            }
        }

        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString(((string)(a.b.etl())), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString(((string)(a.b.etm())), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString(((string)(a.b.etn())), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString(((string)(a.b.eto())), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString(((string)(a.b.etp())), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString(((string)(a.b.etq())), resourceCulture);
            }
        }

        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString(((string)(a.b.etr())), resourceCulture);
            }
        }

        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString(((string)(a.b.etu())), resourceCulture);
            }
        }

        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString(((string)(a.b.etv())), resourceCulture);
            }
        }

        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString(((string)(a.b.etw())), resourceCulture);
            }
        }

        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString(((string)(a.b.etx())), resourceCulture);
            }
        }

        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString(((string)(a.b.ety())), resourceCulture);
            }
        }

        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString(((string)(a.b.etz())), resourceCulture);
            }
        }

        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString(((string)(a.b.eua())), resourceCulture);
            }
        }

        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString(((string)(a.b.eub())), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString(((string)(a.b.eue())), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString(((string)(a.b.euf())), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString(((string)(a.b.eug())), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString(((string)(a.b.euh())), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString(((string)(a.b.eui())), resourceCulture);
            }
        }

        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString(((string)(a.b.euj())), resourceCulture);
            }
        }

        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString(((string)(a.b.euk())), resourceCulture);
            }
        }

        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString(((string)(a.b.eul())), resourceCulture);
            }
        }

        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString(((string)(a.b.eum())), resourceCulture);
            }
        }

        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString(((string)(a.b.eun())), resourceCulture);
            }
        }

        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString(((string)(a.b.euo())), resourceCulture);
            }
        }

        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString(((string)(a.b.eup())), resourceCulture);
            }
        }

        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString(((string)(a.b.euq())), resourceCulture);
            }
        }

        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString(((string)(a.b.eur())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString(((string)(a.b.eus())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString(((string)(a.b.eut())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString(((string)(a.b.euu())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString(((string)(a.b.euv())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString(((string)(a.b.euw())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString(((string)(a.b.eux())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString(((string)(a.b.euy())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString(((string)(a.b.euz())), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString(((string)(a.b.eva())), resourceCulture);
            }
        }

        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString(((string)(a.b.evb())), resourceCulture);
            }
        }

        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString(((string)(a.b.evc())), resourceCulture);
            }
        }

        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString(((string)(a.b.evd())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString(((string)(a.b.eve())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString(((string)(a.b.evf())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString(((string)(a.b.evg())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString(((string)(a.b.evh())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString(((string)(a.b.evi())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString(((string)(a.b.evj())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString(((string)(a.b.evk())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString(((string)(a.b.evl())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString(((string)(a.b.evm())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString(((string)(a.b.evn())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString(((string)(a.b.evo())), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString(((string)(a.b.evp())), resourceCulture);
            }
        }

        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString(((string)(a.b.evq())), resourceCulture);
            }
        }

        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString(((string)(a.b.evr())), resourceCulture);
            }
        }

        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString(((string)(a.b.evz())), resourceCulture);
            }
        }

        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(((string)(a.b.exi())), resourceCulture);
            }
        }

        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString(((string)(a.b.exs())), resourceCulture);
            }
        }

        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString(((string)(a.b.ext())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.exx())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString(((string)(a.b.exy())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString(((string)(a.b.eya())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString(((string)(a.b.eyb())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString(((string)(a.b.eyc())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString(((string)(a.b.eyg())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.eyh())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString(((string)(a.b.eyk())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString(((string)(a.b.eym())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.eyp())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.eyq())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString(((string)(a.b.eyv())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString(((string)(a.b.eyy())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString(((string)(a.b.hwo())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString(((string)(a.b.ezb())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString(((string)(a.b.eze())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString(((string)(a.b.ezf())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString(((string)(a.b.ezg())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString(((string)(a.b.ezh())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString(((string)(a.b.ezi())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString(((string)(a.b.ezl())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString(((string)(a.b.ezm())), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString(((string)(a.b.ezp())), resourceCulture);
            }
        }

        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString(((string)(a.b.ezq())), resourceCulture);
            }
        }

        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString(((string)(a.b.ezr())), resourceCulture);
            }
        }

        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString(((string)(a.b.ezs())), resourceCulture);
            }
        }

        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString(((string)(a.b.ezt())), resourceCulture);
            }
        }

        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString(((string)(a.b.ezu())), resourceCulture);
            }
        }

        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString(((string)(a.b.ezv())), resourceCulture);
            }
        }

        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString(((string)(a.b.ezx())), resourceCulture);
            }
        }

        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString(((string)(a.b.ezy())), resourceCulture);
            }
        }

        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString(((string)(a.b.hwp())), resourceCulture);
            }
        }

        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString(((string)(a.b.ezz())), resourceCulture);
            }
        }
    }
}
