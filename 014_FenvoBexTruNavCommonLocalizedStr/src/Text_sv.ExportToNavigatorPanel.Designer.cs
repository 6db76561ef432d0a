namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        internal static string Export_CSVLabel {
            get {
                return ResourceManager.GetString(a.b.epv(), resourceCulture);
            }
        }
        
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString(a.b.epw(), resourceCulture);
            }
        }
        
        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString(a.b.epx(), resourceCulture);
            }
        }
        
        internal static string Export_IOException {
            get {
                return ResourceManager.GetString(a.b.epy(), resourceCulture);
            }
        }
        
        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString(a.b.epz(), resourceCulture);
            }
        }
        
        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString(a.b.eqa(), resourceCulture);
            }
        }
        
        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString(a.b.eqb(), resourceCulture);
            }
        }
        
        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString(a.b.eqc(), resourceCulture);
            }
        }
        
        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString(a.b.eqd(), resourceCulture);
            }
        }
        
        internal static string FirmwareUpload_VersionDidNotChange {
            get {
                return ResourceManager.GetString(a.b.eqe(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString(a.b.eqf(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString(a.b.eqg(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString(a.b.eqh(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString(a.b.eqi(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString(a.b.eqj(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString(a.b.eqk(), resourceCulture);
            }
        }
        
        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString(a.b.eql(), resourceCulture);
            }
        }
        
        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString(a.b.eqm(), resourceCulture);
            }
        }
        
        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString(a.b.eqn(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString(a.b.dsa(), resourceCulture);
            }
        }
        
        internal static string FormTitle_CameraProperties {
            get {
                return ResourceManager.GetString(a.b.eqo(), resourceCulture);
            }
        }
        
        internal static string FormTitle_ClientServerProperties {
            get {
                return ResourceManager.GetString(a.b.cfp(), resourceCulture);
            }
        }
        
        internal static string FormTitle_DeviceProperties {
            get {
                return ResourceManager.GetString(a.b.eqp(), resourceCulture);
            }
        }
        
        internal static string FormTitle_GroupProperties {
            get {
                return ResourceManager.GetString(a.b.eqq(), resourceCulture);
            }
        }
        
        internal static string FormTitle_ImportAddressBook {
            get {
                return ResourceManager.GetString(a.b.cfq(), resourceCulture);
            }
        }
        
        internal static string FormTitle_ServerProperties {
            get {
                return ResourceManager.GetString(a.b.eqr(), resourceCulture);
            }
        }
        
        internal static string FormTitle_UserProperties {
            get {
                return ResourceManager.GetString(a.b.eqs(), resourceCulture);
            }
        }
        
        internal static string Fotm_Title_SendTestEmail {
            get {
                return ResourceManager.GetString(a.b.eqt(), resourceCulture);
            }
        }
        
        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString(a.b.equ(), resourceCulture);
            }
        }
        
        internal static string RalroLin {
            get {
                return ResourceManager.GetString(a.b.eqv(), resourceCulture);
            }
        }
        
        internal static string GetConfigurationTask_InProgress {
            get {
                return ResourceManager.GetString(a.b.eqw(), resourceCulture);
            }
        }
        
        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString(a.b.eqx(), resourceCulture);
            }
        }
        
        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString(a.b.eqy(), resourceCulture);
            }
        }
        
        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString(a.b.eqz(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString(a.b.era(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString(a.b.erb(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString(a.b.erc(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString(a.b.erd(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.ere(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString(a.b.erf(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString(a.b.erg(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString(a.b.erh(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString(a.b.eri(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(a.b.erj(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString(a.b.erk(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString(a.b.erl(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString(a.b.erm(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString(a.b.ern(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString(a.b.ero(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString(a.b.erp(), resourceCulture);
            }
        }
        
        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString(a.b.erq(), resourceCulture);
            }
        }
        
        internal static string HalString_127b {
            get {
                return ResourceManager.GetString(a.b.err(), resourceCulture);
            }
        }
        
        internal static string HalString_128i {
            get {
                return ResourceManager.GetString(a.b.ers(), resourceCulture);
            }
        }
        
        internal static string HalString_146r {
            get {
                return ResourceManager.GetString(a.b.ert(), resourceCulture);
            }
        }
        
        internal static string HalString_147k {
            get {
                return ResourceManager.GetString(a.b.eru(), resourceCulture);
            }
        }
        
        internal static string HalString_571 {
            get {
                return ResourceManager.GetString(a.b.erv(), resourceCulture);
            }
        }
        
        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString(a.b.erw(), resourceCulture);
            }
        }
        
        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString(a.b.erx(), resourceCulture);
            }
        }
        
        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString(a.b.ery(), resourceCulture);
            }
        }
        
        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString(a.b.erz(), resourceCulture);
            }
        }
        
        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString(a.b.esa(), resourceCulture);
            }
        }
        
        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString(a.b.esb(), resourceCulture);
            }
        }
        
        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString(a.b.esc(), resourceCulture);
            }
        }
        
        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString(a.b.esd(), resourceCulture);
            }
        }
        
        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString(a.b.ese(), resourceCulture);
            }
        }
        
        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString(a.b.esf(), resourceCulture);
            }
        }
        
        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString(a.b.esg(), resourceCulture);
            }
        }
        
        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString(a.b.esh(), resourceCulture);
            }
        }
        
        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString(a.b.esi(), resourceCulture);
            }
        }
        
        internal static string HalString_udp {
            get {
                return ResourceManager.GetString(a.b.esj(), resourceCulture);
            }
        }
        
        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString(a.b.esk(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString(a.b.esl(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString(a.b.esm(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString(a.b.esn(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString(a.b.eso(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_International {
            get {
                return ResourceManager.GetString(a.b.esp(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_InternationalPhone {
            get {
                return ResourceManager.GetString(a.b.esq(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString(a.b.esr(), resourceCulture);
            }
        }
        
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString(a.b.ess(), resourceCulture);
            }
        }
        
        internal static string ImportAddressBook_AddressBookTypeLable {
            get {
                return ResourceManager.GetString(a.b.est(), resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Days {
            get {
                return ResourceManager.GetString(a.b.esu(), resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString(a.b.esv(), resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString(a.b.esw(), resourceCulture);
            }
        }
        
        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString(a.b.esx(), resourceCulture);
            }
        }
        
        internal static string Invalid_D105_Configuration_For_Tvr60 {
            get {
                return ResourceManager.GetString(a.b.esy(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString(a.b.esz(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString(a.b.eta(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString(a.b.etb(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString(a.b.etc(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString(a.b.etd(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString(a.b.ete(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString(a.b.etf(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString(a.b.etg(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString(a.b.eth(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString(a.b.eti(), resourceCulture);
            }
        }
        
        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString(a.b.etj(), resourceCulture);
            }
        }
        
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString(a.b.etk(), resourceCulture);
            }
        }
        
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString(a.b.etl(), resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString(a.b.etm(), resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString(a.b.etn(), resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString(a.b.eto(), resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString(a.b.etp(), resourceCulture);
            }
        }
        
        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString(a.b.etq(), resourceCulture);
            }
        }
        
        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString(a.b.etr(), resourceCulture);
            }
        }
        
        internal static string LoginForm_CheckingClientVersion {
            get {
                return ResourceManager.GetString(a.b.ets(), resourceCulture);
            }
        }
        
        internal static string LoginForm_CheckingCredentials {
            get {
                return ResourceManager.GetString(a.b.ett(), resourceCulture);
            }
        }
        
        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString(a.b.etu(), resourceCulture);
            }
        }
        
        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString(a.b.etv(), resourceCulture);
            }
        }
        
        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString(a.b.etw(), resourceCulture);
            }
        }
        
        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString(a.b.etx(), resourceCulture);
            }
        }
        
        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString(a.b.ety(), resourceCulture);
            }
        }
        
        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString(a.b.etz(), resourceCulture);
            }
        }
        
        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString(a.b.eua(), resourceCulture);
            }
        }
        
        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString(a.b.eub(), resourceCulture);
            }
        }
        
        internal static string LoginForm_SavingSettings {
            get {
                return ResourceManager.GetString(a.b.euc(), resourceCulture);
            }
        }
        
        internal static string LoginForm_VersionIsOld {
            get {
                return ResourceManager.GetString(a.b.eud(), resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString(a.b.eue(), resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString(a.b.euf(), resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString(a.b.eug(), resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString(a.b.euh(), resourceCulture);
            }
        }
        
        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString(a.b.eui(), resourceCulture);
            }
        }
        
        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString(a.b.euj(), resourceCulture);
            }
        }
        
        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString(a.b.euk(), resourceCulture);
            }
        }
        
        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString(a.b.eul(), resourceCulture);
            }
        }
        
        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString(a.b.eum(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString(a.b.eun(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString(a.b.euo(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString(a.b.eup(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString(a.b.euq(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString(a.b.eur(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString(a.b.eus(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString(a.b.eut(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString(a.b.euu(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString(a.b.euv(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString(a.b.euw(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString(a.b.eux(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString(a.b.euy(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString(a.b.euz(), resourceCulture);
            }
        }
        
        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString(a.b.eva(), resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString(a.b.evb(), resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString(a.b.evc(), resourceCulture);
            }
        }
        
        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString(a.b.evd(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString(a.b.eve(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString(a.b.evf(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString(a.b.evg(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString(a.b.evh(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString(a.b.evi(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString(a.b.evj(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString(a.b.evk(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString(a.b.evl(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString(a.b.evm(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString(a.b.evn(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString(a.b.evo(), resourceCulture);
            }
        }
        
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString(a.b.evp(), resourceCulture);
            }
        }
        
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString(a.b.evq(), resourceCulture);
            }
        }
        
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString(a.b.evr(), resourceCulture);
            }
        }
        
        internal static string MessageBox_DeviceNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evs(), resourceCulture);
            }
        }
        
        internal static string MessageBox_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.evt(), resourceCulture);
            }
        }
        
        internal static string MessageBox_FolderNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evu(), resourceCulture);
            }
        }
        
        internal static string MessageBox_FolderTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.evv(), resourceCulture);
            }
        }
        
        internal static string MessageBox_GroupNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evw(), resourceCulture);
            }
        }
        
        internal static string MessageBox_InvalidDeviceName {
            get {
                return ResourceManager.GetString(a.b.evx(), resourceCulture);
            }
        }
        
        internal static string MessageBox_InvalidFolderName {
            get {
                return ResourceManager.GetString(a.b.evy(), resourceCulture);
            }
        }
        
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString(a.b.evz(), resourceCulture);
            }
        }
        
        internal static string MessageBox_UserNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.ewa(), resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_DeviceError {
            get {
                return ResourceManager.GetString(a.b.ewb(), resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_Error {
            get {
                return ResourceManager.GetString(a.b.ewc(), resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_NameNotUnique {
            get {
                return ResourceManager.GetString(a.b.ewd(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString(a.b.cpg(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString(a.b.cpm(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroup {
            get {
                return ResourceManager.GetString(a.b.ewe(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString(a.b.cpq(), resourceCulture);
            }
        }
        
        internal static string Navigator_AddUser {
            get {
                return ResourceManager.GetString(a.b.ewf(), resourceCulture);
            }
        }
        
        internal static string Navigator_BulkConfiguration {
            get {
                return ResourceManager.GetString(a.b.ewg(), resourceCulture);
            }
        }
        
        internal static string Navigator_BulkFirmwareUpload {
            get {
                return ResourceManager.GetString(a.b.ewh(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCamera {
            get {
                return ResourceManager.GetString(a.b.ewi(), resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString(a.b.cqm(), resourceCulture);
            }
        }
        
        internal static string Navigator_Connect {
            get {
                return ResourceManager.GetString(a.b.ewj(), resourceCulture);
            }
        }
        
        internal static string Navigator_DatabaseBackup {
            get {
                return ResourceManager.GetString(a.b.ewk(), resourceCulture);
            }
        }
        
        internal static string Navigator_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.ewl(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCamera {
            get {
                return ResourceManager.GetString(a.b.ewm(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString(a.b.cqy(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString(a.b.crb(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroup {
            get {
                return ResourceManager.GetString(a.b.ewn(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString(a.b.cre(), resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteUser {
            get {
                return ResourceManager.GetString(a.b.ewo(), resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString(a.b.csd(), resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBook {
            get {
                return ResourceManager.GetString(a.b.ewp(), resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsers {
            get {
                return ResourceManager.GetString(a.b.ewq(), resourceCulture);
            }
        }
        
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString(a.b.cth(), resourceCulture);
            }
        }
        
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString(a.b.cti(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameCamera {
            get {
                return ResourceManager.GetString(a.b.ewr(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString(a.b.ctl(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString(a.b.ctn(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameGroup {
            get {
                return ResourceManager.GetString(a.b.ews(), resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUser {
            get {
                return ResourceManager.GetString(a.b.ewt(), resourceCulture);
            }
        }
        
        internal static string Navigator_RepairDevice {
            get {
                return ResourceManager.GetString(a.b.ewu(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.cua(), resourceCulture);
            }
        }
        
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString(a.b.cuc(), resourceCulture);
            }
        }
        
        internal static string Navigator_Search {
            get {
                return ResourceManager.GetString(a.b.ewv(), resourceCulture);
            }
        }
        
        internal static string Navigator_ShowUserList {
            get {
                return ResourceManager.GetString(a.b.eww(), resourceCulture);
            }
        }
        
        internal static string Navigator_Tasks {
            get {
                return ResourceManager.GetString(a.b.ewx(), resourceCulture);
            }
        }
        
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString(a.b.cvw(), resourceCulture);
            }
        }
        
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString(a.b.cvx(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_AnalyzingDevice {
            get {
                return ResourceManager.GetString(a.b.ewy(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_CameraDeletion {
            get {
                return ResourceManager.GetString(a.b.ewz(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_CheckingAvailableDevices {
            get {
                return ResourceManager.GetString(a.b.exa(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ConnectionErrorAddressOrPort {
            get {
                return ResourceManager.GetString(a.b.exb(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ConnectionErrorCaption {
            get {
                return ResourceManager.GetString(a.b.exc(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeleteDevicePrompt {
            get {
                return ResourceManager.GetString(a.b.exd(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeletingDevice {
            get {
                return ResourceManager.GetString(a.b.exe(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeviceDeletion {
            get {
                return ResourceManager.GetString(a.b.exf(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeviceReconnecting {
            get {
                return ResourceManager.GetString(a.b.exg(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ErrorWhileDeletingDevice {
            get {
                return ResourceManager.GetString(a.b.exh(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(a.b.exi(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RebootPrompt {
            get {
                return ResourceManager.GetString(a.b.exj(), resourceCulture);
            }
        }
    }
}
