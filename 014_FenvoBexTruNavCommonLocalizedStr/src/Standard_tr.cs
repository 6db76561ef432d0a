/*
 * Exposes a set of read-only static string properties that each look up one localized text by a
 * fixed key through the shared ResourceManager, always passing the shared resourceCulture so that
 * a single culture setting steers every text in the class. No getter stores its result: each read
 * repeats the lookup, so a change to resourceCulture shows up on the next read. The key literal
 * written inside a getter is the only link between a property and its text. When a key has no
 * entry in any culture on the fallback chain, GetString returns null rather than throwing, and
 * that null reaches the caller unchanged.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_tr {

        /// <summary>
        /// Each getter has the same shape. The key passed to GetString is written out as a literal
        /// that matches the property name, but renaming the property does not rename the resource
        /// entry. Both have to change together, or the renamed getter starts returning null.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                // GetString takes the culture as its second argument. Passing resourceCulture
                // keeps every getter on one setting instead of leaving each to the thread. When
                // resourceCulture is null, ResourceManager uses the current thread's UI culture.
                // An entry missing for a specific culture falls back through its parent cultures
                // to the neutral resources, so a partly translated set still yields text.
                return ResourceManager.GetString("ServerConfigItem_PermissionModel", resourceCulture);
            }
        }

        /// <summary>
        /// The text is fetched afresh on every read. A form that copies this value into a label
        /// once at load time keeps the old language if resourceCulture changes later. Reading the
        /// property again at the moment of display picks up the new culture.
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString("ServerConfigItem_PleaseFillAllRequiredFields", resourceCulture);
            }
        }

        /// <summary>
        /// The key is matched against entry names exactly as written. Letter case counts unless the
        /// resource manager's IgnoreCase is switched on, so "ServerConfigItem_port" would not find
        /// this entry.
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString("ServerConfigItem_Port", resourceCulture);
            }
        }

        /// <summary>
        /// This key and ServerConfigItem_SaveSucessfulyRequireLogout just below are separate
        /// entries. Reading one never returns the text of the other, even though both start with
        /// the same words.
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSuccessfully", resourceCulture);
            }
        }

        /// <summary>
        /// This literal must stay character for character the same as the resource entry it reads.
        /// Changing its spelling here without changing the entry makes the lookup miss and the
        /// property return null.
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString("ServerConfigItem_SaveSucessfulyRequireLogout", resourceCulture);
            }
        }

        /// <summary>
        /// Nothing in these getters substitutes a default when an entry is absent. Code that
        /// concatenates or formats the returned value should be ready for null, because string
        /// formatting with a null format string throws.
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString("ServerConfigItem_ServerSentTestMessage", resourceCulture);
            }
        }

        /// <summary>
        /// Lookup cost is paid on each read, since no field holds the result. Reading the property
        /// once into a local is the way to reuse it within a tight loop.
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPServer", resourceCulture);
            }
        }

        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString("ServerConfigItem_SMTPSetup", resourceCulture);
            }
        }

        /// <summary>
        /// Key names that look like abbreviations are still ordinary key strings to GetString. The
        /// getter does nothing with the suffix beyond passing it through unchanged.
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString("ServerConfigItem_SSL", resourceCulture);
            }
        }

        /// <summary>
        /// Every getter in the class returns whatever string the entry holds, untouched. Any
        /// placeholders inside the stored text are filled in by the caller, not here.
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString("ServerConfigItem_UnableToLaunch", resourceCulture);
            }
        }

        /// <summary>
        /// Keys without an underscore-separated prefix, such as this one and Title, sit in the same
        /// resource set as the prefixed keys. The prefix is only part of the key text and gives the
        /// lookup no separate grouping or scope.
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString("ServerUnavailable", resourceCulture);
            }
        }

        /// <summary>
        /// The ServiceFailed keys differ only in their trailing part, and each has its own getter.
        /// No getter builds a key at run time. A further service text therefore needs its own
        /// resource entry and its own getter carrying that exact literal.
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinDiagnosticPollingService", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinLocalSchedulingService", resourceCulture);
            }
        }

        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationProcessorService", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last of the ServiceFailed getters. Each of them resolves independently, so a
        /// missing translation for one service leaves the others unaffected.
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString("ServiceFailed_RalroLinNotificationWriterService", resourceCulture);
            }
        }

        /// <summary>
        /// The same text is returned for every caller in the current resourceCulture. Two threads
        /// reading it at once both go through the shared ResourceManager, and neither sees any
        /// per-caller state kept here.
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString("ServiceMonitor_HeartBeatStatusMessage", resourceCulture);
            }
        }

        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString("ServiceMonitor_StoppedServices", resourceCulture);
            }
        }

        /// <summary>
        /// Error-path texts like this one are read through the same lookup as ordinary labels.
        /// Reading one inside a catch block can therefore raise its own exception (see the note on
        /// UI_Program_UnexpectedErrorOccured below).
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString("SmartListenerAgent_UnableToOpenTheSocket", resourceCulture);
            }
        }

        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString("StorageSummary_UnableToGet", resourceCulture);
            }
        }

        /// <summary>
        /// The Sym prefixes are used as they stand; they are part of the key strings and nothing
        /// more. The getter passes the full literal, prefix included, to GetString.
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString("SymDeviceWrapper_MustBeActualIpaddress", resourceCulture);
            }
        }

        /// <summary>
        /// The SymVideoStreamWrapper keys that follow share a prefix but are looked up one by one.
        /// Removing the entry behind one of them turns only that getter's result into null.
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_ErrorWhileSchedulingRecording", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_MustBeSymDisplay", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_PlaybackNotAvailable", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_SeekNotSupported", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_TriedToFrameAdvance", resourceCulture);
            }
        }

        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString("SymVideoStreamWrapper_UnableToShowMotionGrid", resourceCulture);
            }
        }

        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString("SymVideoWrapper_ForwardWhileViewing", resourceCulture);
            }
        }

        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString("SymVideoWrapper_UnknownStreamModeEnumeration", resourceCulture);
            }
        }

        /// <summary>
        /// The Task_ keys and the TaskPanel_ keys that follow are separate entries. A TaskPanel
        /// getter never reads a Task_ entry, and the reverse holds too, because each passes its own
        /// literal.
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString("Task_Cancelled", resourceCulture);
            }
        }

        internal static string Task_Closed {
            get {
                return ResourceManager.GetString("Task_Closed", resourceCulture);
            }
        }

        /// <summary>
        /// Task_ConnectedToDevice and Task_ConnectingToDevice differ by a few letters in the
        /// middle. They are distinct exact-match keys, so a misspelled literal that matches the
        /// other entry would quietly show the wrong text rather than null.
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectedToDevice", resourceCulture);
            }
        }

        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString("Task_ConnectingToDevice", resourceCulture);
            }
        }

        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString("Task_DeviceWasDisconnected", resourceCulture);
            }
        }

        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString("Task_ExportVideoFailed", resourceCulture);
            }
        }

        /// <summary>
        /// Task_ExportVideoFailed and Task_ExportVideoMaxConnectionsReached share a leading part.
        /// GetString does no prefix matching, so reading the shorter key never yields the longer
        /// key's text.
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString("Task_ExportVideoMaxConnectionsReached", resourceCulture);
            }
        }

        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString("Task_FirmwareUploadFailed", resourceCulture);
            }
        }

        /// <summary>
        /// This key shares its trailing part with TextSearchTab_TimedOut further down, yet the two
        /// are distinct entries. Editing the stored text for one leaves the other as it was.
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString("Task_TimedOut", resourceCulture);
            }
        }

        /// <summary>
        /// Each TaskPanel text is resolved at the moment of reading under the culture set then. A
        /// panel built before a culture change keeps whatever it read earlier until it reads again.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_CompletedOn", resourceCulture);
            }
        }

        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString("TaskPanel_ConfirmRemoveAll", resourceCulture);
            }
        }

        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }

        /// <summary>
        /// TaskPanel_RanOnMachine and TaskPanel_RunningOnMachine further down are separate keys,
        /// each read by its own getter. Changing which one a caller reads changes only which entry
        /// is fetched.
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }

        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString("TaskPanel_RemoveAllToolTip", resourceCulture);
            }
        }

        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_RunningOnMachine", resourceCulture);
            }
        }

        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_TotalDuration", resourceCulture);
            }
        }

        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString("TaskPanel_WaitForTaskToComplete", resourceCulture);
            }
        }

        /// <summary>
        /// Body and subject are separate keys read through separate getters, so each read is its
        /// own lookup. If resourceCulture changes between reading TestEmail_Body and
        /// TestEmail_Subject, a message assembled from both can mix languages.
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString("TestEmail_Body", resourceCulture);
            }
        }

        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString("TestEmail_Subject", resourceCulture);
            }
        }

        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }

        /// <summary>
        /// The TextSearchTab getters form one group by name only. Nothing in them checks or depends
        /// on the state of any search; they just return the stored text for their key.
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }

        /// <summary>
        /// TextSearchTab_NoResults and TreeGrid_NoSearchResults further down are separate entries.
        /// The same words appear in both names, but each getter passes its own full literal.
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString("TextSearchTab_NoResults", resourceCulture);
            }
        }

        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString("TextSearchTab_OverlayText", resourceCulture);
            }
        }

        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString("TextSearchTab_PleaseWait", resourceCulture);
            }
        }

        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_POSTextSearch", resourceCulture);
            }
        }

        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString("TextSearchTab_PromptCloseAllVideo", resourceCulture);
            }
        }

        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchBy", resourceCulture);
            }
        }

        /// <summary>
        /// TextSearchTab_SearchByTime and TextSearchTab_When_SearchByTime further down differ by an
        /// inserted segment. They are two keys with two entries, and reading one never returns the
        /// other.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }

        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchFail", resourceCulture);
            }
        }

        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString("TextSearchTab_Text", resourceCulture);
            }
        }

        /// <summary>
        /// This key is the TextSearchTab counterpart of Task_TimedOut. The two are independent
        /// entries, as described at Task_TimedOut.
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString("TextSearchTab_TimedOut", resourceCulture);
            }
        }

        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString("TextSearchTab_UnableToSearch", resourceCulture);
            }
        }

        /// <summary>
        /// An underscore inside a key is plain text to the lookup. It forms no nested path, so
        /// When_SearchByTime is one flat key name like all the others.
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }

        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }

        /// <summary>
        /// The Timeline getters are resolved one key at a time, like the rest. A missing
        /// TimelineGlobal entry does not fall back to a TimelinePanel or TimelineDialog entry, only
        /// to the same key in a parent culture.
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString("TimelineGlobal_CenterTimeline", resourceCulture);
            }
        }

        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString("TimelineGlobal_GoToTime", resourceCulture);
            }
        }

        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAll", resourceCulture);
            }
        }

        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString("TimelinePanel_Advanced", resourceCulture);
            }
        }

        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("TimelinePanel_ErrorGettingSnapshot", resourceCulture);
            }
        }

        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }

        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }

        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString("TimelinePanel_Simple", resourceCulture);
            }
        }

        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString("TimelinePanel_Timeline", resourceCulture);
            }
        }

        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }

        /// <summary>
        /// TimelineStrip_Current0 and TimelineStrip_Current0Start1End2 share their leading part but
        /// are separate entries. With no prefix matching, a read of one never yields the other, and
        /// each needs its own translation.
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0", resourceCulture);
            }
        }

        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString("TimelineStrip_Current0Start1End2", resourceCulture);
            }
        }

        /// <summary>
        /// Title carries no prefix, yet it is looked up like every other key here. Its entry must
        /// exist under exactly "Title" for the getter to return text.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }

        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidDeviceName", resourceCulture);
            }
        }

        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidFolderName", resourceCulture);
            }
        }

        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }

        /// <summary>
        /// Besides returning null for an unknown key, GetString throws
        /// MissingManifestResourceException when no usable resources can be found, not even neutral
        /// ones. Reading this text while handling an unexpected error can therefore raise a second
        /// exception if the resources themselves are unavailable.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }

        /// <summary>
        /// The UserAccountChallengeDialog keys each name their own entry. The last of them repeats
        /// the dialog name in its key, but that is still one flat key passed to GetString as
        /// written.
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_ChallengeIsUnsuccessful", resourceCulture);
            }
        }

        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UnableToLoadDialog", resourceCulture);
            }
        }

        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("UserAccountChallengeDialog_UserAccountChallengeDialog", resourceCulture);
            }
        }

        /// <summary>
        /// UserAccountResetDialog_ConfirmPassword and UserAccountResetDialog_MissingConfirmPassword
        /// are separate entries. A typo that drops the leading part of the longer key would
        /// silently read the shorter one's text.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_ConfirmPassword", resourceCulture);
            }
        }

        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_Header", resourceCulture);
            }
        }

        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_MissingConfirmPassword", resourceCulture);
            }
        }

        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordNotMatching", resourceCulture);
            }
        }

        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UnableToLoadDialog", resourceCulture);
            }
        }

        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserAccountResetDialog", resourceCulture);
            }
        }

        /// <summary>
        /// This key and UserMgmtTab_UserNameIsNotUniqueException just below share their trailing
        /// part. They are separate entries, so changing the stored text for one screen leaves the
        /// other screen's text unchanged.
        /// </summary>
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserNameIsNotUniqueException", resourceCulture);
            }
        }

        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString("UserMgmtTab_AddUserNoPermission", resourceCulture);
            }
        }

        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserMgmtTab_UserNameIsNotUniqueException", resourceCulture);
            }
        }

        /// <summary>
        /// The ValidationProvider texts are returned as stored. Any values the stored text refers
        /// to are supplied by whoever formats it, since this getter adds nothing to the result.
        /// </summary>
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString("ValidationProvider_MinValMustNotBeGreater", resourceCulture);
            }
        }

        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString("ValidationProvider_NotSupported", resourceCulture);
            }
        }

        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString("ValidationProvider_RegExValidationException", resourceCulture);
            }
        }

        /// <summary>
        /// Like every property here, this one is get-only. Callers cannot replace the text through
        /// the class, only read what the current culture's resources hold.
        /// </summary>
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString("ValidationRulesDesignForms_ControlsLabel", resourceCulture);
            }
        }

        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString("VideoExport_UnableToCreateDirectory", resourceCulture);
            }
        }

        /// <summary>
        /// The VideoPlayer keys below are independent entries, and nothing in these getters ties
        /// them to any player state value. A new state text needs both a new entry and a new getter
        /// with its exact key.
        /// </summary>
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString("VideoPlayer_Closed", resourceCulture);
            }
        }

        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString("VideoPlayer_Connecting", resourceCulture);
            }
        }

        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString("VideoPlayer_Error", resourceCulture);
            }
        }

        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString("VideoPlayer_FastForward", resourceCulture);
            }
        }

        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameAdvancing", resourceCulture);
            }
        }

        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString("VideoPlayer_FrameReversing", resourceCulture);
            }
        }

        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString("VideoPlayer_InstantReplayToolTip", resourceCulture);
            }
        }

        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString("VideoPlayer_Opening", resourceCulture);
            }
        }

        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString("VideoPlayer_Paused", resourceCulture);
            }
        }

        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString("VideoPlayer_Playback", resourceCulture);
            }
        }

        /// <summary>
        /// VideoPlayer_RecordedDataUnavailable and VideoPlayer_RecordedPaused share a leading part
        /// but are looked up separately. Each resolves only to its own entry.
        /// </summary>
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedDataUnavailable", resourceCulture);
            }
        }

        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedPaused", resourceCulture);
            }
        }

        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString("VideoPlayer_Rewinding", resourceCulture);
            }
        }

        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString("VideoPlayer_Sequencing_Tooltip", resourceCulture);
            }
        }

        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString("VideoPlayer_VideoLoss", resourceCulture);
            }
        }

        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString("ViewDiagnostic_PermissionDenied", resourceCulture);
            }
        }

        /// <summary>
        /// ViewerGridLayout_MaxCpuUsageLimit and ViewerGridLayout_MaxCpuUsageLimitReached differ
        /// only by a suffix. Since lookup is exact, the shorter key does not pick up the longer
        /// key's text, and each must exist in its own right.
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimit", resourceCulture);
            }
        }

        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimitReached", resourceCulture);
            }
        }

        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxVideo", resourceCulture);
            }
        }

        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString("ViewerGridLayout_UnableToOpenVideoPlayer", resourceCulture);
            }
        }

        internal static string ViewerPanel_CloseAll {
            get {
                return ResourceManager.GetString("ViewerPanel_CloseAll", resourceCulture);
            }
        }

        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("ViewerPanel_ConfirmCloseAll", resourceCulture);
            }
        }

        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString("ViewerPanel_LayoutModeNotFound", resourceCulture);
            }
        }

        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString("ViewerPanel_NotSupported", resourceCulture);
            }
        }

        /// <summary>
        /// The two Toggle keys, this one and ViewerPanel_ToggleSingleViewAndNormal, differ only in
        /// their middle word. Each getter passes its own literal, so swapping them in a caller
        /// swaps the texts shown.
        /// </summary>
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleMaximizeViewAndNormal", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleSingleViewAndNormal", resourceCulture);
            }
        }

        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString("ViewerPanel_Tooltip", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomTileLayout", resourceCulture);
            }
        }

        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString("ViewerPanel_Viewer", resourceCulture);
            }
        }

        /// <summary>
        /// The digits at the end of the ViewOption keys are only part of the key text. The getters
        /// do no parsing or arithmetic with them, and the five ViewOption getters read five
        /// unrelated entries.
        /// </summary>
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption1", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption16", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption25", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption4", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewOption9", resourceCulture);
            }
        }

        /// <summary>
        /// The ViewerPanelCustomView getters read their entries one by one. ViewIsNotUnique and
        /// ViewNotRenamedBecauseNotUnique further down are separate keys with separate texts.
        /// </summary>
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ConfirmRemove", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_CustomView", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ErrorText", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadingCustomView", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewIsNotUnique", resourceCulture);
            }
        }

        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique", resourceCulture);
            }
        }

        /// <summary>
        /// The numbered MSGLABEL keys are read by separate getters, not by an index or loop. Adding
        /// a fourth label means adding both a new entry and a new getter.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE", resourceCulture);
            }
        }

        /// <summary>
        /// Upper-case keys such as these are matched with their case intact under the default
        /// lookup. The entry therefore has to be stored in upper case as well, and the same holds
        /// for the other WEBSERVICE and XFORMS keys.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2", resourceCulture);
            }
        }

        /// <summary>
        /// Each STEP key and its STEP_MSG partner are separate entries. Reading the shorter key
        /// never returns the _MSG text, so a page that shows both reads both getters.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4", resourceCulture);
            }
        }

        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE", resourceCulture);
            }
        }

        /// <summary>
        /// This is the last WEBSERVICE getter. It resolves under the same resourceCulture as every
        /// other text here, so a page assembled from several of these reads shows one language as
        /// long as the culture does not change between reads.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_HOTFIX_INFO", resourceCulture);
            }
        }

        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString("XFormConfigPanel_PleaseCorrect", resourceCulture);
            }
        }

        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString("XFormMenu_Exception", resourceCulture);
            }
        }

        /// <summary>
        /// The double underscore in this key is literal text and has to match the entry exactly. A
        /// key with a single underscore in that spot would be a different, absent entry.
        /// </summary>
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DURATIONSXML__OFF", resourceCulture);
            }
        }

        /// <summary>
        /// This key ends right after its double underscore. It is a complete key of its own, not a
        /// prefix that the getters below extend, and it reads its own entry.
        /// </summary>
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__", resourceCulture);
            }
        }

        /// <summary>
        /// XFORMS_DVMRE__0060_PPS___16_SPP and XFORMS_DVMRE__060__PPS___16_SPP further down differ
        /// by one zero and by the number of underscores after it. They are two entries, so deleting
        /// either getter as a repeat of the other loses access to its text.
        /// </summary>
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0060_PPS___16_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0075_PPS___13_SPP", resourceCulture);
            }
        }

        /// <summary>
        /// The trailing underscore belongs to this key. Dropping it in either the literal or the
        /// entry name makes the two stop matching, and the getter returns null.
        /// </summary>
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0093_PPS___10_SPP_", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__012____PPS___80_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__015____PPS___66_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__018____PPS___53_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__025____PPS___40_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__030____PPS___33_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__037____PPS___26_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__050____PPS___20_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__060__PPS___16_SPP", resourceCulture);
            }
        }

        /// <summary>
        /// XFORMS_DVMRE__075__PPS___13_SPP pairs with XFORMS_DVMRE__0075_PPS___13_SPP above in the
        /// same way as the 060 and 0060 keys. They are separate exact-match entries, each with its
        /// own getter.
        /// </summary>
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__075__PPS___13_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__10____PPS___10_SPP", resourceCulture);
            }
        }

        /// <summary>
        /// XFORMS_DVMRE__12____PPS___0083_SPP and XFORMS_DVMRE__12____PPS___083_SPP just below
        /// differ by one zero. The lookup treats them as unrelated keys, so each needs its own
        /// entry in every culture that should translate it.
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___0083_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12____PPS___083_SPP", resourceCulture);
            }
        }

        /// <summary>
        /// XFORMS_DVMRE__12_HOUR and XFORMS_DVMRE__24_HOUR further down share a pattern but are
        /// separate keys. The digits are key text only, and the getter computes nothing from them.
        /// </summary>
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__12_HOUR", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__15____PPS___066_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__20____PPS___050_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24____PPS___041_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__24_HOUR", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__30____PPS___033_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__40____PPS___025_SPP", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__60____PPS___016_SPP", resourceCulture);
            }
        }

        /// <summary>
        /// This literal must match its entry exactly as written. Its spelling differs from
        /// XFORMS_DVMRE__ACTIVITY just below, and the two are separate entries.
        /// </summary>
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ACTIVITY", resourceCulture);
            }
        }

        /// <summary>
        /// The XFORMS_DVMRE__ALARM keys below are read one per getter. A missing entry for one of
        /// them affects only that getter, which returns null while the rest still resolve.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ACTION", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_DURATIONS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_INPUT", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_LATCH", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_MACRO", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_MODE", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_RECORD_RATEPPS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARM_TYPE", resourceCulture);
            }
        }

        /// <summary>
        /// Repeated words inside this key are still one flat key string. The getter passes it
        /// whole, with no splitting into parts.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMID_ALARMS_ALARM", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ALARMS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AND", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_ALARMS", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_LOCK", resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ARCHIVE_SETUP", resourceCulture);
            }
        }

        /// <summary>
        /// A new text after this one follows the same pattern: a static get-only property whose
        /// getter passes its exact key and resourceCulture to GetString, plus a matching resource
        /// entry. Without the entry the new getter still compiles but returns null when read.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO", resourceCulture);
            }
        }
    }
}
