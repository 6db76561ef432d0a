/*
 * Exposes a fixed catalogue of user-facing text as read-only static string properties, grouped by
 * name prefix for the screen, dialog or subsystem that uses them. Each getter passes a string
 * literal equal to its own property name, together with resourceCulture, to
 * ResourceManager.GetString and returns the result untouched. The properties keep no state of
 * their own: every read does a fresh lookup, so the text depends on ResourceManager and
 * resourceCulture at the moment of the call. Callers refer to the property names, so a mistyped
 * name fails at compile time, while a literal that matches no stored entry is only noticed at run
 * time.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_tw {
        
        /// <summary>
        /// Sets the pattern every getter below follows: the literal passed to GetString is the
        /// lookup key and must match a stored entry character for character, whereas the property
        /// name is only what callers compile against. Renaming the property alone leaves the lookup
        /// intact; editing the literal alone changes which entry is read. Nothing here checks for
        /// null or supplies a default, so callers receive exactly what GetString returns.
        /// resourceCulture is read on each call, not captured once, so a culture change between two
        /// reads gives two different texts.
        /// </summary>
        internal static string DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined {
            get {
                return ResourceManager.GetString("DIAGNOSTICEXCEPTION_WindowServiceBaseWorkerNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four keys share the DiagnosticListenerAgent prefix, one for each outcome the names list:
        /// task cancelled, invalid parameters, invalid task and timed out. No formatting is applied
        /// here, so any detail such as a task name or elapsed time has to be inserted by the caller
        /// after the text comes back. The getters are static, so the text can be read with no
        /// instance, for example from an exception handler.
        /// </summary>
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
        
        /// <summary>
        /// A single title key under its own DiagnosticResultsDialog prefix. The prefix is only a
        /// naming convention in this class; nothing in the getter ties the text to any dialog type,
        /// so any code in the assembly can read it.
        /// </summary>
        internal static string DiagnosticResultsDialog_Title {
            get {
                return ResourceManager.GetString("DiagnosticResultsDialog_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three filter keys: database file, firmware and TXT. The stored text is returned
        /// unchanged, so whatever layout a file dialog expects has to be present in the resource
        /// entry itself; this code neither builds nor checks that layout. Adding another filter
        /// means adding a resource entry and a getter with a matching literal.
        /// </summary>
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
        
        /// <summary>
        /// This key has no prefix, unlike most entries here. That only affects how it sorts among
        /// the other names; the lookup is by the literal alone.
        /// </summary>
        internal static string DisallowedIfLocalRecording {
            get {
                return ResourceManager.GetString("DisallowedIfLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fourteen keys share the DiskAnalysis prefix, from DiskAnalysis_Absent down to
        /// DiskAnalysis_Volume, covering states, labels and error texts. Each is a separate lookup,
        /// so a screen that shows several of them triggers several GetString calls with the same
        /// resourceCulture. Where a text names a camera, a volume or a count, the value has to be
        /// inserted by the caller, since this getter returns the raw entry.
        /// </summary>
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
        
        /// <summary>
        /// A pause-related message like this one also exists under the DVSE prefix further down.
        /// The two read different keys, so changing one entry's text leaves the other unchanged.
        /// </summary>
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
        
        /// <summary>
        /// DiskAnalysis_UnableToGet and DiskAnalysis_UnableToGetDiskVolumes are separate keys even
        /// though one name begins with the other. Lookup is by the whole literal, so the shorter
        /// key never matches the longer entry or the reverse.
        /// </summary>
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
        
        /// <summary>
        /// DiskAnalysisHelper is a prefix of its own, separate from the DiskAnalysis group above.
        /// The extra word is part of the key, so this entry cannot be reached through any
        /// DiskAnalysis_ name.
        /// </summary>
        internal static string DiskAnalysisHelper_Results {
            get {
                return ResourceManager.GetString("DiskAnalysisHelper_Results", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four keys named after health states: Failed, NoHardDisk, Normal and Unhealthy. Nothing
        /// in this class maps enum values to these properties, so any code that turns a state into
        /// display text has to choose the matching property itself. A state added elsewhere has no
        /// text until both a resource entry and a getter are added here.
        /// </summary>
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
        
        /// <summary>
        /// The DVSE prefix is used as it stands. The getter only reads the entry; whether a camera
        /// is actually paused is checked elsewhere, not here.
        /// </summary>
        internal static string DVSE_CameraMustBePaused {
            get {
                return ResourceManager.GetString("DVSE_CameraMustBePaused", resourceCulture);
            }
        }
        
        /// <summary>
        /// Text meant for exceptions is read through the same GetString path as labels, so an
        /// exception message built from it depends on resourceCulture at the time it is created,
        /// not when it is shown or logged.
        /// </summary>
        internal static string Exception_MethodNotImplemented {
            get {
                return ResourceManager.GetString("Exception_MethodNotImplemented", resourceCulture);
            }
        }
        
        /// <summary>
        /// Eleven keys share the Export prefix, covering camera count and title, CSV text, folder
        /// path, item type, video clip and two I/O error texts. Export_CSV, Export_CSVFilter,
        /// Export_CSVFinished and Export_CSVTitle are four separate entries even though they share
        /// a stem. Any counts or paths in these messages must be formatted by the caller.
        /// </summary>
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
        
        /// <summary>
        /// This local-recording I/O key is separate from Export_IOException above. A caller that
        /// should show the local-recording wording has to read this property by name; nothing here
        /// chooses between the two.
        /// </summary>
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
        
        /// <summary>
        /// ExportVideo is a different prefix from Export, so this key is not part of the group
        /// above. Sorting by name places it after that group, but placement in the class does not
        /// affect the lookup.
        /// </summary>
        internal static string ExportVideo_NoMatchingClipsFound {
            get {
                return ResourceManager.GetString("ExportVideo_NoMatchingClipsFound", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another exception-oriented text. As with the others, it is fetched anew on each read, so
        /// code that builds an exception early captures the wording for the culture in effect at
        /// that moment.
        /// </summary>
        internal static string Firmware_InvalidFirmwareException {
            get {
                return ResourceManager.GetString("Firmware_InvalidFirmwareException", resourceCulture);
            }
        }
        
        /// <summary>
        /// Seven keys for the firmware upload dialog: description, dialog caption, hide-folders
        /// option, two missing-input messages, a network-share notice and the upload button. They
        /// are read independently, so the dialog's labels and its validation messages can be
        /// fetched at different times and, if resourceCulture changes in between, in different
        /// cultures.
        /// </summary>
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
        
        /// <summary>
        /// A single label key under the FolderPicker prefix. Only the text is provided; where it is
        /// shown depends entirely on the caller.
        /// </summary>
        internal static string FolderPicker_FolderLocationLabel {
            get {
                return ResourceManager.GetString("FolderPicker_FolderLocationLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property name and the literal are identical, spelling included, which is what keeps
        /// the lookup working. If the key is respelled, the resource entry's name has to change
        /// with it, or the lookup stops finding the text.
        /// </summary>
        internal static string ForceTransferMessgeDialog_Message {
            get {
                return ResourceManager.GetString("ForceTransferMessgeDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry also sits on the GetString path, so code that reads it while reporting a
        /// problem needs ResourceManager and resourceCulture to be usable at that moment; the
        /// getter adds no fallback of its own.
        /// </summary>
        internal static string Foundation_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("Foundation_AppLogUnhandledLevel", resourceCulture);
            }
        }
        
        /// <summary>
        /// RalroLin and ProductNameWithVersion do not follow the alphabetical order of the
        /// neighbouring names. The order of properties has no effect on lookup, which depends only
        /// on the literal passed to GetString.
        /// </summary>
        internal static string RalroLin {
            get {
                return ResourceManager.GetString("RalroLin", resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the name, no version number is added here; the getter returns the stored entry
        /// as is. Any version text either lives in the resource entry or is inserted by the caller.
        /// </summary>
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two keys for the configuration-fetch task: one for the in-progress state and one for the
        /// parse-data step. They are separate entries, so a caller that moves from one step to the
        /// next reads a new property rather than reformatting the first text.
        /// </summary>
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
        
        /// <summary>
        /// Two keys for the global event manager: an error while raising an event, and events left
        /// subscribed. The text is returned raw; any event name or count has to be inserted by the
        /// caller.
        /// </summary>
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
        
        /// <summary>
        /// Seventeen keys share the GroupMgmtTab prefix: buttons for adding and removing one or all
        /// members, confirmation and save prompts, column labels, a uniqueness error and
        /// account-reset failures. Paired labels such as Add and AddAll, or Remove and RemoveAll,
        /// are separate entries, so translating one leaves its partner unchanged.
        /// </summary>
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
        
        /// <summary>
        /// This uniqueness message only supplies text; the check for duplicate group names is not
        /// made here, and the offending name, if shown, has to be inserted by the caller.
        /// </summary>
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
        
        /// <summary>
        /// GroupMgmtTab_Priority and GroupMgmtTab_PriorityOverride are distinct keys; matching is
        /// on the full literal, so the shorter one never picks up the longer one's entry.
        /// </summary>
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
        
        /// <summary>
        /// The two reset-failure texts, one for the account and one for the e-mail, are separate
        /// entries, so callers must choose the one that fits the step that failed.
        /// </summary>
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
        
        /// <summary>
        /// Twenty keys share the HalString prefix, each followed by a suffix used as it stands.
        /// Every getter passes its full literal, suffix included, so HalString_symdec1,
        /// HalString_symdec4 and HalString_symdec16 are three unrelated lookups despite the shared
        /// stem. Nothing here orders or groups them by suffix, and no suffix is computed; a caller
        /// that starts from a suffix must still reach the right property by name.
        /// </summary>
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
        
        /// <summary>
        /// This key contains extra underscores after its stem. They are just characters in the
        /// literal and carry no structure in the lookup, so HalString_dvmre and
        /// HalString_dvmre_cs_cd are independent entries.
        /// </summary>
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
        
        /// <summary>
        /// HalString_reversetcp, HalString_reversetcpiframe and HalString_tcpiframe share fragments
        /// but are three full-literal keys. Changing the text of one leaves the others as they are.
        /// </summary>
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
        
        /// <summary>
        /// Eight keys share the HelpTabPage prefix: a missing-reader exception text, support and
        /// international labels with their phone entries, the help caption, and the launch label
        /// with its failure text. The phone entries are stored text like any other, so a number is
        /// changed by editing the resource entry, not the code.
        /// </summary>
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
        
        /// <summary>
        /// HelpTabPage_LaunchHelp and HelpTabPage_LaunchHelpException differ only by their ending;
        /// matching is on the whole literal, so each returns its own entry.
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException {
            get {
                return ResourceManager.GetString("HelpTabPage_LaunchHelpException", resourceCulture);
            }
        }
        
        /// <summary>
        /// Four unit labels, Days, Hours, Minutes and Seconds. Nothing converts amounts or picks
        /// singular or plural forms here, so a caller showing an interval combines the number with
        /// this text itself.
        /// </summary>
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
        
        /// <summary>
        /// Eleven language-name keys, from Chinese Simplified and Chinese Traditional through
        /// Dutch, English, French, German, Italian, Polish, Russian and Spanish to Turkish. Like
        /// every entry, each name is looked up under resourceCulture, so the wording is whatever
        /// the stored entry for that culture holds, not a name fixed in code. A language list that
        /// gains a member needs a new entry and getter here before it has display text.
        /// </summary>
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
        
        /// <summary>
        /// A standalone key with no underscore prefix. As with the other unprefixed names, only its
        /// literal decides the lookup.
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster {
            get {
                return ResourceManager.GetString("LegacyPlaybackSpeedAdjuster", resourceCulture);
            }
        }
        
        /// <summary>
        /// LocalRecordingError is a different key from Export_LocalRecording_IOException and
        /// DisallowedIfLocalRecording; all three share words but resolve to separate entries.
        /// </summary>
        internal static string LocalRecordingError {
            get {
                return ResourceManager.GetString("LocalRecordingError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five numbered challenge-question keys, ID1 through ID5. There is no indexer or numbered
        /// accessor, so code holding a question number has to map it to one of these five
        /// properties, and a sixth question would need a new entry and getter.
        /// </summary>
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
        
        /// <summary>
        /// Nine keys share the LoginForm prefix: account-locked and no-permission messages,
        /// connection labels, the forgot link, an incompatible-version notice, the login caption
        /// and two login-error texts. The texts are only returned; nothing here decides which state
        /// applies or carries out any login step.
        /// </summary>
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
        
        /// <summary>
        /// Unlike LoginForm_LoginError, this key is a separate entry whose name refers to remaining
        /// attempts. No number is inserted here; if the stored text expects a count, the caller
        /// must format it in, for example with 2 when two attempts remain.
        /// </summary>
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
        
        /// <summary>
        /// Five complexity keys: password at High, Low and Medium, and username at High and Low,
        /// with no username Medium key here. Each property name and its literal must stay
        /// identical, letter case included; C# names are case-sensitive, so callers must use the
        /// exact casing shown, such as the lowercase u in the username Low entry.
        /// </summary>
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
        
        /// <summary>
        /// Two machine-setting labels. The CPU limit itself is neither stored nor enforced here;
        /// these getters only supply wording.
        /// </summary>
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
        
        /// <summary>
        /// Two keys for configuration loading and fetching. They are separate from the
        /// GetConfigurationTask texts above, so a change in one group's wording does not carry over
        /// to the other.
        /// </summary>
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
        
        /// <summary>
        /// Fourteen keys share the MainStatusBar prefix: CPU and network labels, logout,
        /// machine-settings items, and a UserSettings subgroup with aspect ratio, first and last
        /// name, two sound options, phone and extension, and profile texts. The extra underscores
        /// in the UserSettings and MachineSettings names are plain characters in the literal and
        /// give no nested lookup.
        /// </summary>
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
        
        /// <summary>
        /// MainStatusBar_UserSettings_Phone and MainStatusBar_UserSettings_Phone_Ext are two
        /// entries; the extension label is not derived from the phone label by appending text.
        /// </summary>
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
        
        /// <summary>
        /// Three keys for the matching-text dialog: two labels and a missing-input message. The
        /// search text is not checked here; only the message shown when it is missing comes from
        /// this getter.
        /// </summary>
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
        
        /// <summary>
        /// Eleven keys share the MaxConnectionsReachedDialog prefix, covering header, messages and
        /// a log text, request and force actions with their in-progress wording, a denied notice
        /// and prompts to wait or select a connection. Message and MessageLog are separate entries,
        /// so log wording can differ from what the user sees.
        /// </summary>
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
        
        /// <summary>
        /// This key has no underscore after its stem, so it is separate from the
        /// MaxConnectionsReachedDialog group despite the shared start; the full literal decides the
        /// lookup.
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        /// An exception-style text read through GetString like the rest. The maximum count, if
        /// shown, has to be inserted by the caller.
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        
        /// <summary>
        /// Two button labels, Abort and Retry. Only these two are provided under this prefix, so
        /// other button captions a caller needs must come from elsewhere.
        /// </summary>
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
        
        /// <summary>
        /// Three keys for the navigator panel: a favourite that kept its name because the new one
        /// was not unique, a diagnostics error, and the run-diagnostics label. The uniqueness rule
        /// is enforced elsewhere; this entry only supplies the message.
        /// </summary>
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
        
        /// <summary>
        /// NavigatorPanel_RunDiagnostics and NavigatorTreeGrid_RunDiagnostics further down are two
        /// keys, so the same action can be worded differently in the two places.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        /// Twenty-three keys share the NavigatorTreeGrid prefix: context-menu items for cameras,
        /// devices, device folders and sequences, progress texts for adding a device, request and
        /// connection messages, and a duplicate-address notice. Each menu label is its own entry,
        /// so rename, delete and configure captions are translated one by one.
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        /// NavigatorTreeGrid_AddingDevice and NavigatorTreeGrid_AddingDevicedot are separate
        /// entries with their own text; the second is not built from the first, so both must exist
        /// as resource entries for both lookups to return text.
        /// </summary>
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
        
        /// <summary>
        /// The numeric suffix is part of the key, used as it stands. No number is filled in; the
        /// literal is passed as written.
        /// </summary>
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
        
        /// <summary>
        /// Duplicate device addresses are not detected here; this getter only returns the wording
        /// shown when another part of the program finds one.
        /// </summary>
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
        
        /// <summary>
        /// NavigatorTreeGrid_RequestHandled and NavigatorTreeGrid_UnhandledRequest are distinct
        /// keys, so callers must pick the property that fits the outcome.
        /// </summary>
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
        
        /// <summary>
        /// Five keys share the NavPanel prefix, for the favourites and navigator captions, a
        /// criteria prompt and two show options. NavPanel_Show and NavPanel_ShowFolders are two
        /// lookups; the shorter literal never matches the longer entry.
        /// </summary>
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
        
        /// <summary>
        /// NavPanelFavorites is its own prefix, separate from NavPanel, so this clear-filters label
        /// is found only by its full literal.
        /// </summary>
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four NodeType keys, Camera, CameraNotification, CameraSequence and Device, close the
        /// class. No lookup from a node's type to its label is built here, so code that displays a
        /// node type chooses the property itself, and a new node type needs both a resource entry
        /// and a getter before it has text.
        /// </summary>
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
