/*
 * Exposes localized user-interface text as read-only static properties of the Text_cs partial
 * class, with one property per resource key. Each getter passes its own key literal and the shared
 * resourceCulture field to ResourceManager.GetString, so the text is resolved at read time rather
 * than stored. The only state the getters share is that ResourceManager and that culture field, so
 * the culture must be set before a property is read for the text to come out in that language.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {
        
        /// <summary>
        /// The property name and the key literal are spelled alike here, as they are for every
        /// property in this class. The only link between them is the string literal. Renaming the
        /// property with a refactoring tool leaves the looked-up key unchanged, and editing only
        /// the literal makes the getter look up a different entry.
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                // The lookup runs again on every read. For example, with resourceCulture set to
                // fr-FR, GetString searches fr-FR, then fr, then the neutral resources. It returns
                // the first entry it finds under this exact key, or null if none of them has the
                // key.
                return ResourceManager.GetString("TaskPanel_NoRemovableTasks", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and TaskPanel_RunningOnMachine differ by one word, and each is found only under
        /// its own literal.
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                // A missing key gives null, not an exception. Concatenating null yields nothing
                // visible. Passing null as the pattern to string.Format throws
                // ArgumentNullException.
                return ResourceManager.GetString("TaskPanel_RanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read performs a new lookup. A caller that copied this value earlier keeps the old
        /// text after resourceCulture changes, until it reads the property again.
        /// </summary>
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
        
        /// <summary>
        /// The getter has no side effects and does no caching, so reading it repeatedly is safe.
        /// Each read still pays for a dictionary lookup inside ResourceManager.
        /// </summary>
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
        /// Body and Subject are resolved independently. If a culture's resources translate only the
        /// subject, the body falls back to the neutral entry on its own, so the two values can come
        /// back in different languages.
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
        
        /// <summary>
        /// Internal visibility limits these properties to this assembly, plus any assembly that the
        /// assembly grants access to with InternalsVisibleTo.
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString("TextSearchTab_AlarmEvent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored in the resources, with no trimming or formatting
        /// applied here. Any formatting is up to the caller.
        /// </summary>
        internal static string TextSearchTab_ItemsFoundMask {
            get {
                return ResourceManager.GetString("TextSearchTab_ItemsFoundMask", resourceCulture);
            }
        }
        
        /// <summary>
        /// The properties have no setter, so callers cannot replace this text at run time. Changing
        /// it means editing the resource entry for the culture concerned.
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString("TextSearchTab_MissingSearchText", resourceCulture);
            }
        }
        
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
        
        /// <summary>
        /// If the neutral resources cannot be located at all, GetString throws
        /// MissingManifestResourceException instead of returning null. That failure would surface
        /// on the first read of any property in this class.
        /// </summary>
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
        /// TextSearchTab_SearchByTime and TextSearchTab_When_SearchByTime are separate entries. The
        /// extra When_ segment is part of the key, so neither property can return the other's text.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// The canceled, failed, timed-out and unable-to-search keys are independent entries. A
        /// culture may translate some of them and fall back to neutral text for the rest.
        /// </summary>
        internal static string TextSearchTab_SearchCanceled {
            get {
                return ResourceManager.GetString("TextSearchTab_SearchCanceled", resourceCulture);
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
        
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString("TextSearchTab_When_SearchByTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key uses the TimelineDialog_ prefix, while the lookups that follow use
        /// TimelineGlobal_. A shared prefix groups nothing at run time, because each key is matched
        /// as a whole string.
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString("TimelineDialog_GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// All TimelineGlobal_ getters below share the same ResourceManager and culture field.
        /// Changing resourceCulture therefore switches every one of them together on their next
        /// read.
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
        
        internal static string TimelineGlobal_Ptz {
            get {
                return ResourceManager.GetString("TimelineGlobal_Ptz", resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SaveSnapshotInCollector {
            get {
                return ResourceManager.GetString("TimelineGlobal_SaveSnapshotInCollector", resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SaveVideoClipInCollector {
            get {
                return ResourceManager.GetString("TimelineGlobal_SaveVideoClipInCollector", resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SelectAllVideoTiles {
            get {
                return ResourceManager.GetString("TimelineGlobal_SelectAllVideoTiles", resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SwitchToLiveMode {
            get {
                return ResourceManager.GetString("TimelineGlobal_SwitchToLiveMode", resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SwitchToPlaybackMode {
            get {
                return ResourceManager.GetString("TimelineGlobal_SwitchToPlaybackMode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TimelinePanel_ properties read through the same shared culture field as the rest of
        /// the class, so one culture assignment affects them all.
        /// </summary>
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
        
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString("TimelinePanel_NoTimePeriodSelected", resourceCulture);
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
        /// The digits are part of the key text. TimelineStrip_Current0 and
        /// TimelineStrip_Current0Start1End2 are two different entries, and the shorter key never
        /// matches the longer one.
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
        /// Title has no prefix and is matched as the whole key. It is not the same entry as any
        /// longer key ending in TITLE, such as WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// The TreeGrid_ entries have different names but are resolved the same way as every other
        /// property here.
        /// </summary>
        internal static string TreeGrid_InvalidCameraName {
            get {
                return ResourceManager.GetString("TreeGrid_InvalidCameraName", resourceCulture);
            }
        }
        
        internal static string TreeGrid_LoadingVideo {
            get {
                return ResourceManager.GetString("TreeGrid_LoadingVideo", resourceCulture);
            }
        }
        
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString("TreeGrid_NoSearchResults", resourceCulture);
            }
        }
        
        internal static string TreeGrid_OpeningDiskAnalysis {
            get {
                return ResourceManager.GetString("TreeGrid_OpeningDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        /// TreeGrid_VideoLoading and TreeGrid_LoadingVideo use the same words in a different order.
        /// They are distinct keys, and swapping the literals would swap the texts the two
        /// properties return.
        /// </summary>
        internal static string TreeGrid_VideoLoading {
            get {
                return ResourceManager.GetString("TreeGrid_VideoLoading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GARNOFEN40_ prefix is part of the key literal as written, and it must match the
        /// resource entry letter for letter.
        /// </summary>
        internal static string GARNOFEN40_CameraConfiguration_DeleteStorageFailed {
            get {
                return ResourceManager.GetString("GARNOFEN40_CameraConfiguration_DeleteStorageFailed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GARNOFEN40 segment occurs twice in this key. Both occurrences belong to the lookup
        /// string.
        /// </summary>
        internal static string GARNOFEN40_IpAddressIsGARNOFEN40Server {
            get {
                return ResourceManager.GetString("GARNOFEN40_IpAddressIsGARNOFEN40Server", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes capitalized and underscored words (Tvr50_Configuration_Will_...). The
        /// literal must keep that exact form to match the stored entry.
        /// </summary>
        internal static string Tvr50_Configuration_Will_Automatically_Reboot {
            get {
                return ResourceManager.GetString("Tvr50_Configuration_Will_Automatically_Reboot", resourceCulture);
            }
        }
        
        internal static string UI_Program_UnexpectedErrorCaption {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal must stay spelled exactly as the resource entry. Changing letters in the key
        /// on only one side, here or in the resources, makes GetString return null.
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString("UI_Program_UnexpectedErrorOccured", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four UpdateIPCameraForm_ entries are looked up one by one, so a restore dialog built
        /// from them can show a mix of translated and neutral text if only some are localized.
        /// </summary>
        internal static string UpdateIPCameraForm_ProgressRestoring {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_ProgressRestoring", resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreBtn {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreBtn", resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreDialogCaption {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogCaption", resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreDialogMsg {
            get {
                return ResourceManager.GetString("UpdateIPCameraForm_RestoreDialogMsg", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UserAccountChallengeDialog_ keys follow; the last one repeats the dialog name after
        /// the prefix, and that repetition is part of the key.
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
        /// The UserAccountResetDialog_ properties read from the same ResourceManager as the
        /// challenge dialog above. They differ only in their key literals.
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
        
        internal static string UserAccountResetDialog_PasswordIsTooSimple {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_PasswordIsTooSimple", resourceCulture);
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
        /// This key's tail also appears under the UserMgmtTab_ prefix below. The two are separate
        /// entries, so editing one entry's text leaves the other unchanged.
        /// </summary>
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserAccountResetDialog_UserNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        /// Permission and confirmation texts for user management are plain lookups. The getter
        /// makes no check of its own.
        /// </summary>
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString("UserMgmtTab_AddUserNoPermission", resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString("UserMgmtTab_ConfirmDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the same tail as UserAccountResetDialog_UserNameIsNotUniqueException above,
        /// under a different prefix, so it resolves to its own entry.
        /// </summary>
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("UserMgmtTab_UserNameIsNotUniqueException", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ValidationProvider_ texts are only fetched here. Whatever rule a message describes
        /// is enforced elsewhere, not by this getter.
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
        
        internal static string ValidationProvider_PasswordRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_PasswordRequired", resourceCulture);
            }
        }
        
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString("ValidationProvider_RegExValidationException", resourceCulture);
            }
        }
        
        internal static string ValidationProvider_UsernameRequired {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameRequired", resourceCulture);
            }
        }
        
        /// <summary>
        /// UsernameRequired and UsernameTooShort are two keys. A culture lacking one of them falls
        /// back to neutral text for that one alone.
        /// </summary>
        internal static string ValidationProvider_UsernameTooShort {
            get {
                return ResourceManager.GetString("ValidationProvider_UsernameTooShort", resourceCulture);
            }
        }
        
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString("ValidationRulesDesignForms_ControlsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Both VideoExport_ messages are looked up using the culture in effect at the moment of
        /// the read, not the culture that was active when an export began.
        /// </summary>
        internal static string VideoExport_InsufficientWritePermissionOnTargetPath {
            get {
                return ResourceManager.GetString("VideoExport_InsufficientWritePermissionOnTargetPath", resourceCulture);
            }
        }
        
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString("VideoExport_UnableToCreateDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        /// The VideoPlayer_ status texts below are each a separate lookup. A caller switching a
        /// status label between them triggers one GetString call per switch.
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
        
        /// <summary>
        /// VideoPlayer_Playback and TimelinePanel_Playback share a final word but are different
        /// keys. Each can be translated differently.
        /// </summary>
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString("VideoPlayer_Playback", resourceCulture);
            }
        }
        
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString("VideoPlayer_RecordedDataUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        /// VideoPlayer_RecordedPaused and VideoPlayer_Paused are distinct entries; the longer key
        /// is not a variant of the shorter one during lookup.
        /// </summary>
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
        
        /// <summary>
        /// Sequencing_Tooltip uses mixed case, while VideoPlayer_InstantReplayToolTip above writes
        /// ToolTip. Each literal has to match its own entry's spelling.
        /// </summary>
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
        
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString("ViewerGridLayout_ClosingVideoTile", resourceCulture);
            }
        }
        
        /// <summary>
        /// ViewerGridLayout_MaxCpuUsageLimit is a prefix of the next key, but GetString matches
        /// whole keys only, so the two return independent texts.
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
        
        /// <summary>
        /// The ViewerPanel_ entries below are grouped only by name; ResourceManager treats each one
        /// as an unrelated key.
        /// </summary>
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
        
        /// <summary>
        /// The View1x1 through View5x5 keys embed their digits and the letter x in the literal.
        /// Each one must exist on its own for its property to return text.
        /// </summary>
        internal static string ViewerPanel_View1x1 {
            get {
                return ResourceManager.GetString("ViewerPanel_View1x1", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View2x2 {
            get {
                return ResourceManager.GetString("ViewerPanel_View2x2", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View3x3 {
            get {
                return ResourceManager.GetString("ViewerPanel_View3x3", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View4x4 {
            get {
                return ResourceManager.GetString("ViewerPanel_View4x4", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View5x5 {
            get {
                return ResourceManager.GetString("ViewerPanel_View5x5", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomLayout", resourceCulture);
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
        /// These ViewOption keys appear in ordinal string order (1, 16, 25, 4, 9). The order of the
        /// properties has no effect on lookup.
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
        /// The ViewerPanelCustomView_ texts are fetched on demand like the rest. A confirm-remove
        /// prompt read twice under different cultures can differ between the reads.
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
        
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadedCustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadingCustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_Save {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_Save", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }
        
        /// <summary>
        /// ViewIsNotUnique and ViewNotRenamedBecauseNotUnique are separate entries. The getter does
        /// no uniqueness check itself.
        /// </summary>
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
        /// The three MSGLABEL keys differ only in their final digit. The digit belongs to the key,
        /// so MSGLABEL1 never returns MSGLABEL2's text.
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
        /// RALROLIN20 and RALROLIN21 are distinct keys. Each must exist in the resources or its property
        /// returns null.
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
        
        /// <summary>
        /// The WEBSERVICE_WEBPAGE_CLIENTUPDATE_ group is resolved with the same resourceCulture as
        /// the desktop texts, so switching that culture affects these strings too.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST", resourceCulture);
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
        /// Each STEP key and its STEP..._MSG companion are separate lookups. A missing companion
        /// returns null even when the step title exists.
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
        /// This entry is fetched like the others; nothing in the getter adds, formats or inspects
        /// the text it returns.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString("WEBSERVICE_WEBPAGE_HOTFIX_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFormConfigPanel_ and XFormMenu_ keys use mixed case, unlike the all-caps XFORMS_ keys
        /// that follow. Each literal must match its entry's case exactly as written.
        /// </summary>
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
        /// The double underscore before OFF is part of the key, so a single-underscore form of this
        /// key is a different entry.
        /// </summary>
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DURATIONSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__ is a complete key on its own. It does not match, and is not matched by,
        /// the longer keys that begin with the same text.
        /// </summary>
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and XFORMS_DVMRE__060__PPS___16_SPP further down differ in leading zeros and
        /// underscore runs. Reading one property never returns the entry stored under the other.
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
        /// The trailing underscore is part of this key. Dropping it in either the literal or the
        /// resource entry makes GetString return null.
        /// </summary>
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__0093_PPS___10_SPP_", resourceCulture);
            }
        }
        
        /// <summary>
        /// In this run of keys, the number of consecutive underscores varies from key to key, and
        /// every run must be copied exactly for the lookup to succeed.
        /// </summary>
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
        /// This key and the next differ only by an extra 0 in the digits before _SPP. Both exist as
        /// separate properties, and each needs its own resource entry.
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
        /// XFORMS_DVMRE__12_HOUR and XFORMS_DVMRE__24_HOUR are distinct keys; neither shares text
        /// with the PPS keys that begin with the same digits.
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
        /// The key must keep the exact letter sequence written in the literal. Changing letters on
        /// only one side, in the literal or in the resources, loses the lookup.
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
        /// The ALARM_ keys below share a prefix only by name. Each one is looked up, falls back and
        /// can be missing independently.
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
        
        /// <summary>
        /// Even a short key such as XFORMS_DVMRE__AND is a whole-key lookup, so the text comes only
        /// from the entry with exactly this name.
        /// </summary>
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AND", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ARCHIVE_ entries are resolved through the same shared culture field as the alarm
        /// entries, so they switch language together on their next read.
        /// </summary>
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
        
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUDIO_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// This short key is matched only as the full literal shown. It is unrelated to the AUDIO
        /// keys above, which begin with the same letters.
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__AUTO_DISABLE_NOW extends the previous key, but whole-key matching keeps
        /// the two results separate.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE_NOW", resourceCulture);
            }
        }
    }
}
