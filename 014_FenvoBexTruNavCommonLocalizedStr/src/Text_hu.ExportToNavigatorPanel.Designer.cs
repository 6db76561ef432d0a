namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Egy lokalizált karakterlánc-erőforrásokat kereső stb. erősen kötött erőforrás-osztály.
    /// </summary>
    internal partial class Text_hu {
        
        /// <summary>
        ///   A CSV {0} string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_CSVLabel {
            get {
                return ResourceManager.GetString(a.b.epv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Exports CSV ({0}-{1}) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_CSVTitle {
            get {
                return ResourceManager.GetString(a.b.epw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folder Path  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_FolderPath {
            get {
                return ResourceManager.GetString(a.b.epx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   An I/O error occurred while accessing the folder.  Please verify the path and try again. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_IOException {
            get {
                return ResourceManager.GetString(a.b.epy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Item Type  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_ItemType {
            get {
                return ResourceManager.GetString(a.b.epz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   An I/O error occurred while exporting the recording.  Please check available disk space and verify file name and location and try again. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_LocalRecording_IOException {
            get {
                return ResourceManager.GetString(a.b.eqa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Video Clip  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Export_VideoClip {
            get {
                return ResourceManager.GetString(a.b.eqb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   No recording matching the given criteria was found. Please change the start date and/or the end date so they match the available recording(s).  string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   Firmware version did not change on {0}. If the problem persists, please contact your representative or Technical Support.  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUpload_VersionDidNotChange {
            get {
                return ResourceManager.GetString(a.b.eqe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Browse and choose a file, or type the full file path in the text box below  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_Description {
            get {
                return ResourceManager.GetString(a.b.eqf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firmware Upload string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_FirmwareUpload {
            get {
                return ResourceManager.GetString(a.b.eqg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hide Folders string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_HideFolders {
            get {
                return ResourceManager.GetString(a.b.eqh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The destination device must be selected to use this feature. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_MissingDestinationDevice {
            get {
                return ResourceManager.GetString(a.b.eqi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   A firmware file must be selected to use this feature. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_MissingFirmware {
            get {
                return ResourceManager.GetString(a.b.eqj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Network shared devices do not support file uploads.  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_NetworkShareNotSupported {
            get {
                return ResourceManager.GetString(a.b.eqk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Upload Now  string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FirmwareUploadDialog_UploadNow {
            get {
                return ResourceManager.GetString(a.b.eql(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Folder Location: string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   Acknowledge string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString(a.b.dsa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Camera Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_CameraProperties {
            get {
                return ResourceManager.GetString(a.b.eqo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Client/Server Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_ClientServerProperties {
            get {
                return ResourceManager.GetString(a.b.cfp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Device Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_DeviceProperties {
            get {
                return ResourceManager.GetString(a.b.eqp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_GroupProperties {
            get {
                return ResourceManager.GetString(a.b.eqq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Import Address Book string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_ImportAddressBook {
            get {
                return ResourceManager.GetString(a.b.cfq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Server Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_ServerProperties {
            get {
                return ResourceManager.GetString(a.b.eqr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   User Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string FormTitle_UserProperties {
            get {
                return ResourceManager.GetString(a.b.eqs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Test Email string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Fotm_Title_SendTestEmail {
            get {
                return ResourceManager.GetString(a.b.eqt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unhandled level string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   Reading configuration string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GetConfigurationTask_ParseData {
            get {
                return ResourceManager.GetString(a.b.eqx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   There was an error raising the event(s): &quot;{0}&quot; string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GlobalEventManager_ErrorRasingEvent {
            get {
                return ResourceManager.GetString(a.b.eqy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Events not unsubscribed: &quot;{0}&quot; string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GlobalEventManager_EventsNotUnsubscribed {
            get {
                return ResourceManager.GetString(a.b.eqz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_Add {
            get {
                return ResourceManager.GetString(a.b.era(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add All string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_AddAll {
            get {
                return ResourceManager.GetString(a.b.erb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reset Account string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_AskResetAccount {
            get {
                return ResourceManager.GetString(a.b.erc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_AskSave {
            get {
                return ResourceManager.GetString(a.b.erd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.ere(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Editing: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_Editing {
            get {
                return ResourceManager.GetString(a.b.erf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Management string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_GroupManagement {
            get {
                return ResourceManager.GetString(a.b.erg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Member string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_GroupMember {
            get {
                return ResourceManager.GetString(a.b.erh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Name: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_GroupName {
            get {
                return ResourceManager.GetString(a.b.eri(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Name must be unique. Please choose another Group Name. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(a.b.erj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Priority string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_Priority {
            get {
                return ResourceManager.GetString(a.b.erk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Priority Override string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_PriorityOverride {
            get {
                return ResourceManager.GetString(a.b.erl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remove string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_Remove {
            get {
                return ResourceManager.GetString(a.b.erm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remove All string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_RemoveAll {
            get {
                return ResourceManager.GetString(a.b.ern(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Save successfully string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_SaveSuccess {
            get {
                return ResourceManager.GetString(a.b.ero(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Unable to reset account. Please contact your system administrator for help string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_UnableToResetAccount {
            get {
                return ResourceManager.GetString(a.b.erp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reset password is failed. We could not send the new password to the email for the following reason: {0}. Please contact your system administrator. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string GroupMgmtTab_UnableToSendResetEmail {
            get {
                return ResourceManager.GetString(a.b.erq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_127b {
            get {
                return ResourceManager.GetString(a.b.err(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_128i {
            get {
                return ResourceManager.GetString(a.b.ers(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_146r {
            get {
                return ResourceManager.GetString(a.b.ert(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_147k {
            get {
                return ResourceManager.GetString(a.b.eru(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_571 {
            get {
                return ResourceManager.GetString(a.b.erv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_dsr {
            get {
                return ResourceManager.GetString(a.b.erw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Real-Time string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_dvmre {
            get {
                return ResourceManager.GetString(a.b.erx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Real-Time (CS,CD) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_dvmre_cs_cd {
            get {
                return ResourceManager.GetString(a.b.ery(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Symmetric encryption only string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_dvse {
            get {
                return ResourceManager.GetString(a.b.erz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Orchid NVR string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_orchidnvr {
            get {
                return ResourceManager.GetString(a.b.esa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP (Reverse) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_reversetcp {
            get {
                return ResourceManager.GetString(a.b.esb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP (Reverse,I-Frame) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_reversetcpiframe {
            get {
                return ResourceManager.GetString(a.b.esc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Storesafe string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_storesafe {
            get {
                return ResourceManager.GetString(a.b.esd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   I-Frame encryption string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_symdec1 {
            get {
                return ResourceManager.GetString(a.b.ese(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Full encryption string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_symdec16 {
            get {
                return ResourceManager.GetString(a.b.esf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP (I-Frame) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_symdec4 {
            get {
                return ResourceManager.GetString(a.b.esg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Symsafe string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_symsafe {
            get {
                return ResourceManager.GetString(a.b.esh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   TCP (I-Frame) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_tcpiframe {
            get {
                return ResourceManager.GetString(a.b.esi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   UDP string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_udp {
            get {
                return ResourceManager.GetString(a.b.esj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wavelet string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HalString_wavelet {
            get {
                return ResourceManager.GetString(a.b.esk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Launching Help requires Acrobat or Acrobat Reader to be installed. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString(a.b.esl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Customer Support string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_CustomerSupport {
            get {
                return ResourceManager.GetString(a.b.esm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Toll-free in US and Canada string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_CustomerSupportPhone {
            get {
                return ResourceManager.GetString(a.b.esn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   &apos;Help&apos; application string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_Help {
            get {
                return ResourceManager.GetString(a.b.eso(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   International string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   Launching Help Guides to access additional information on product features and configuration. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_LaunchHelp {
            get {
                return ResourceManager.GetString(a.b.esr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Launching Help requires the Help system to be properly installed. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString(a.b.ess(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Address Book Type string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   Hours string erősen tipizált változatának keresése.
        /// </summary>
        internal static string IntervalTypeEnum_Hours {
            get {
                return ResourceManager.GetString(a.b.esv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Minutes string erősen tipizált változatának keresése.
        /// </summary>
        internal static string IntervalTypeEnum_Minutes {
            get {
                return ResourceManager.GetString(a.b.esw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Seconds string erősen tipizált változatának keresése.
        /// </summary>
        internal static string IntervalTypeEnum_Seconds {
            get {
                return ResourceManager.GetString(a.b.esx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The operation could not be completed because the chosen configuration for the device is not supported. Please choose another configuration to enable the selected device. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Invalid_D105_Configuration_For_Tvr60 {
            get {
                return ResourceManager.GetString(a.b.esy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Chinese Simplified string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Chinese_Simplified {
            get {
                return ResourceManager.GetString(a.b.esz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Chinese Traditional string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Chinese_Traditional {
            get {
                return ResourceManager.GetString(a.b.eta(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dutch string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Dutch {
            get {
                return ResourceManager.GetString(a.b.etb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   English string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_English {
            get {
                return ResourceManager.GetString(a.b.etc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   French string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_French {
            get {
                return ResourceManager.GetString(a.b.etd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   German string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_German {
            get {
                return ResourceManager.GetString(a.b.ete(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Italian string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Italian {
            get {
                return ResourceManager.GetString(a.b.etf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Polish string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Polish {
            get {
                return ResourceManager.GetString(a.b.etg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Russian string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Russian {
            get {
                return ResourceManager.GetString(a.b.eth(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Spanish (European) string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Spanish {
            get {
                return ResourceManager.GetString(a.b.eti(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Turkish string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LanguageEnum_Turkish {
            get {
                return ResourceManager.GetString(a.b.etj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Legacy string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString(a.b.etk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   A visszajátszás lekérdezése során hiba történt, kérjük próbálkozzon újra. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString(a.b.etl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Select a Challenge Question string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Login_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString(a.b.etm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enter your mother&apos;s maiden name? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Login_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString(a.b.etn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enter the name of your first pet? string erősen tipizált változatának keresése.
        /// </summary>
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
        
        /// <summary>
        ///   In what city were you born? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Login_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString(a.b.etq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   This account was locked due to too many failed login attempts. Please contact your system administrator for help. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_AccountLocked {
            get {
                return ResourceManager.GetString(a.b.etr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Checking client version. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_CheckingClientVersion {
            get {
                return ResourceManager.GetString(a.b.ets(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connecting to the Security Server. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_CheckingCredentials {
            get {
                return ResourceManager.GetString(a.b.ett(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connecting to the server. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_ConnectingPleaseWait {
            get {
                return ResourceManager.GetString(a.b.etu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connection Details string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_ConnectionDetails {
            get {
                return ResourceManager.GetString(a.b.etv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forgot your password? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_Forgot {
            get {
                return ResourceManager.GetString(a.b.etw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Your client version is incompatible with the server. Please check the server, or reinstall the current client. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_IncompatibleClientVersion {
            get {
                return ResourceManager.GetString(a.b.etx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Login string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_Login {
            get {
                return ResourceManager.GetString(a.b.ety(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Login error. Please check your credentials. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_LoginError {
            get {
                return ResourceManager.GetString(a.b.etz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Login error.  Please check your credentials, you have {0} more attempt(s) left. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString(a.b.eua(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   You do not have permission to use this client. Please contact your system administrator for help. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_NoPermission {
            get {
                return ResourceManager.GetString(a.b.eub(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Saving your settings. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_SavingSettings {
            get {
                return ResourceManager.GetString(a.b.euc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Your client version is old. Please check the server, or reinstall the current client. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginForm_VersionIsOld {
            get {
                return ResourceManager.GetString(a.b.eud(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To continue, you must select a password that satisfies the password complexity at [Strong] level and conforms to the following rules:&lt;br&gt;&lt;ul&gt;&lt;li&gt;Have at least one lower case alphabetic character&lt;/li&gt;&lt;li&gt;Have at least one upper case alphabetic character&lt;/li&gt;&lt;li&gt;Have at least one digit &lt;/li&gt;&lt;li&gt;Have at least one special character&lt;/li&gt;&lt;li&gt;Be a minimum of 6 characters in length&lt;/li&gt;&lt;li&gt;Not contain user name&lt;/li&gt;&lt;/ul&gt;Please enter a new password below. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString(a.b.eue(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To continue, you must select a password that satisfies the password complexity at [Weak] level and conforms to the following rules:&lt;br&gt;&lt;ul&gt;&lt;li&gt;Non-empty&lt;/li&gt;&lt;/ul&gt;Please enter a new password below. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString(a.b.euf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To continue, you must select a password that satisfies the password complexity at [Medium] level and conforms to the following rules:&lt;br&gt;&lt;ul&gt;&lt;li&gt;Have at least one alphabetic character&lt;/li&gt;&lt;li&gt;Have at least one digit&lt;/li&gt;&lt;li&gt;Be a minimum of 6 characters in length&lt;/li&gt;&lt;li&gt;Not contain user name&lt;/li&gt;&lt;/ul&gt;Please enter a new password below. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString(a.b.eug(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To continue, you must select a user name that satisfies the user name complexity at [&lt;b&gt;Strong&lt;/b&gt;] level and conforms to the following rules:&lt;br&gt;&lt;ul&gt;&lt;li&gt;Have at least one lower case alphabetic character &lt;/li&gt;&lt;li&gt;Have at least one upper case alphabetic character &lt;/li&gt;&lt;li&gt;Have at least one digit &lt;/li&gt;&lt;li&gt;Have at least one special character&lt;/li&gt;&lt;li&gt;Be a minimum of 8 and a maximum of 16 characters in length&lt;/li&gt;&lt;/ul&gt; string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString(a.b.euh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To continue, you must select a user name that satisfies the user name complexity at [Weak] level and conforms to the following rules:&lt;br&gt;&lt;ul&gt;&lt;li&gt;Non-empty&lt;/li&gt;&lt;/ul&gt; string erősen tipizált változatának keresése.
        /// </summary>
        internal static string LoginManager_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString(a.b.eui(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   CPU Cop string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MachineSettings_CPUCop {
            get {
                return ResourceManager.GetString(a.b.euj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maximum CPU Usage: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MachineSettings_MaxCPUUsage {
            get {
                return ResourceManager.GetString(a.b.euk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Configuration Loading... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainContainer_ConfigurationLoading {
            get {
                return ResourceManager.GetString(a.b.eul(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Getting Configuration string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainContainer_GettingConfiguration {
            get {
                return ResourceManager.GetString(a.b.eum(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   CPU: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_CPU {
            get {
                return ResourceManager.GetString(a.b.eun(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Logout string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_Logout {
            get {
                return ResourceManager.GetString(a.b.euo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Settings string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString(a.b.eup(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Use Pixel Shader string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString(a.b.euq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Network: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString(a.b.eur(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Aspect Ratio string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString(a.b.eus(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   First Name: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString(a.b.eut(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Last Name: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString(a.b.euu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Play sound for new unacknowledged alert string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString(a.b.euv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Phone: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString(a.b.euw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ext: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString(a.b.eux(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Play sound for new unviewed Video Preview string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString(a.b.euy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Settings string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString(a.b.euz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   User Profile Information string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString(a.b.eva(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Find Matching string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString(a.b.evb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   You Must Supply A Text Value For findMatchingTextDialog_Text.Text. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString(a.b.evc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Missing matching text string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString(a.b.evd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forcing a Connection string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString(a.b.eve(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Denied the Connection Request string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString(a.b.evf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Force string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString(a.b.evg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forcing a connection... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString(a.b.evh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Max Connections Reached string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString(a.b.evi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To disconnect  and allow more content, press [Force] to end a session or [Cancel] to allow a session to proceed. Your request for more content may be denied if the Connection Manager allows fewer items than requested. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString(a.b.evj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   To disconnect and allow more content, press [Force] to end a session or [Cancel] to allow a session to proceed. Your request for more content may be denied if the Connection Manager allows fewer items than requested. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString(a.b.evk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please Select a Connection string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString(a.b.evl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please Wait... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString(a.b.evm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Request? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString(a.b.evn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Requesting a connection... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString(a.b.evo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   MaxConnectionsReachedTransferNotAllowed string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString(a.b.evp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Maximális kapcsolódási kísérletek... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString(a.b.evq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megszakítás string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString(a.b.evr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The name of the device cannot be blank string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_DeviceNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   A device with that title already exists.  Please choose another title. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.evt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The name of the folder cannot be blank. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_FolderNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   A folder with that title already exists.  Please choose another title. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_FolderTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.evv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The Group name cannot be blank. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_GroupNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.evw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please use only the characters below for Device Name: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_InvalidDeviceName {
            get {
                return ResourceManager.GetString(a.b.evx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please use only the characters below for Folder Name: string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_InvalidFolderName {
            get {
                return ResourceManager.GetString(a.b.evy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Újrapróbálkozás string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString(a.b.evz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   The name of the User cannot be blank. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBox_UserNameCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.ewa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Device Error string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBoxCaption_DeviceError {
            get {
                return ResourceManager.GetString(a.b.ewb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hiba string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBoxCaption_Error {
            get {
                return ResourceManager.GetString(a.b.ewc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Name Not Unique string erősen tipizált változatának keresése.
        /// </summary>
        internal static string MessageBoxCaption_NameNotUnique {
            get {
                return ResourceManager.GetString(a.b.ewd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString(a.b.cpg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Folder string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString(a.b.cpm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Group string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_AddGroup {
            get {
                return ResourceManager.GetString(a.b.ewe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add IP Camera string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString(a.b.cpq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add User string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_AddUser {
            get {
                return ResourceManager.GetString(a.b.ewf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bulk Configuration string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_BulkConfiguration {
            get {
                return ResourceManager.GetString(a.b.ewg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Bulk Firmware Upload string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_BulkFirmwareUpload {
            get {
                return ResourceManager.GetString(a.b.ewh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Configure Camera string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_ConfigureCamera {
            get {
                return ResourceManager.GetString(a.b.ewi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Configure Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString(a.b.cqm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connect string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_Connect {
            get {
                return ResourceManager.GetString(a.b.ewj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database Backup string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DatabaseBackup {
            get {
                return ResourceManager.GetString(a.b.ewk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database Restore string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.ewl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete Camera string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteCamera {
            get {
                return ResourceManager.GetString(a.b.ewm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString(a.b.cqy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete Folder string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString(a.b.crb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete Group string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteGroup {
            get {
                return ResourceManager.GetString(a.b.ewn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete IP Camera string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString(a.b.cre(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Delete User string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_DeleteUser {
            get {
                return ResourceManager.GetString(a.b.ewo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Group Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString(a.b.csd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Import Address Book string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_ImportAddressBook {
            get {
                return ResourceManager.GetString(a.b.ewp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Include Deactivated Users string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_IncludeDeactivatedUsers {
            get {
                return ResourceManager.GetString(a.b.ewq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString(a.b.cth(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Reboot Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString(a.b.cti(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rename IP Camera string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RenameCamera {
            get {
                return ResourceManager.GetString(a.b.ewr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rename Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString(a.b.ctl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rename Folder string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString(a.b.ctn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rename Group string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RenameGroup {
            get {
                return ResourceManager.GetString(a.b.ews(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rename User string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RenameUser {
            get {
                return ResourceManager.GetString(a.b.ewt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Repair Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RepairDevice {
            get {
                return ResourceManager.GetString(a.b.ewu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Run Disk Analysis string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.cua(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Run Health Diagnostics string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString(a.b.cuc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Search string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_Search {
            get {
                return ResourceManager.GetString(a.b.ewv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show User List string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_ShowUserList {
            get {
                return ResourceManager.GetString(a.b.eww(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tasks string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_Tasks {
            get {
                return ResourceManager.GetString(a.b.ewx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Upload Firmware string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString(a.b.cvw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   User Properties string erősen tipizált változatának keresése.
        /// </summary>
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString(a.b.cvx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Analyzing Device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_AnalyzingDevice {
            get {
                return ResourceManager.GetString(a.b.ewy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   IP Camera Deletion string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_CameraDeletion {
            get {
                return ResourceManager.GetString(a.b.ewz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Checking available device... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_CheckingAvailableDevices {
            get {
                return ResourceManager.GetString(a.b.exa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please enter a valid address and populate it with a port string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_ConnectionErrorAddressOrPort {
            get {
                return ResourceManager.GetString(a.b.exb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connecting... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_ConnectionErrorCaption {
            get {
                return ResourceManager.GetString(a.b.exc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure you want to delete device  &quot;{0}&quot;? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_DeleteDevicePrompt {
            get {
                return ResourceManager.GetString(a.b.exd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Deleting device... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_DeletingDevice {
            get {
                return ResourceManager.GetString(a.b.exe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Device Deletion string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_DeviceDeletion {
            get {
                return ResourceManager.GetString(a.b.exf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connecting to the device. Please wait... string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_DeviceReconnecting {
            get {
                return ResourceManager.GetString(a.b.exg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Error deleting device string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_ErrorWhileDeletingDevice {
            get {
                return ResourceManager.GetString(a.b.exh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Favorite not renamed because favorite with new name already exist. string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(a.b.exi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure that you would like to reboot {0}? string erősen tipizált változatának keresése.
        /// </summary>
        internal static string NavigatorPanel_RebootPrompt {
            get {
                return ResourceManager.GetString(a.b.exj(), resourceCulture);
            }
        }
    }
}
