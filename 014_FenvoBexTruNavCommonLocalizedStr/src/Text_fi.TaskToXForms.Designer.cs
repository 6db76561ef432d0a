namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {
        
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString(a.b.fls(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString(a.b.flt(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString(a.b.flu(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString(a.b.flv(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString(a.b.flw(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString(a.b.flx(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString(a.b.fly(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString(a.b.flz(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString(a.b.fma(), resourceCulture);
            }
        }
        
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString(a.b.fmb(), resourceCulture);
            }
        }
        
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString(a.b.fmc(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString(a.b.fmd(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_ItemsFoundMask {
            get {
                return ResourceManager.GetString(a.b.fme(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString(a.b.fmf(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString(a.b.fmg(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString(a.b.fmh(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString(a.b.fmi(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString(a.b.fmj(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString(a.b.fmk(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString(a.b.fml(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString(a.b.fmm(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchCanceled {
            get {
                return ResourceManager.GetString(a.b.fmn(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString(a.b.fmo(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString(a.b.fmp(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString(a.b.fmq(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString(a.b.fmr(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString(a.b.fms(), resourceCulture);
            }
        }
        
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString(a.b.fmt(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString(a.b.fmu(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString(a.b.fmv(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_Ptz {
            get {
                return ResourceManager.GetString(a.b.fmw(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SaveSnapshotInCollector {
            get {
                return ResourceManager.GetString(a.b.fmx(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SaveVideoClipInCollector {
            get {
                return ResourceManager.GetString(a.b.fmy(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SelectAllVideoTiles {
            get {
                return ResourceManager.GetString(a.b.fmz(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SwitchToLiveMode {
            get {
                return ResourceManager.GetString(a.b.fna(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SwitchToPlaybackMode {
            get {
                return ResourceManager.GetString(a.b.fnb(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString(a.b.fnc(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString(a.b.fnd(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString(a.b.dmf(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString(a.b.dmg(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString(a.b.dmh(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString(a.b.fne(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString(a.b.fnf(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString(a.b.dmi(), resourceCulture);
            }
        }
        
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString(a.b.fng(), resourceCulture);
            }
        }
        
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString(a.b.fnh(), resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString(a.b.fni(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_InvalidCameraName {
            get {
                return ResourceManager.GetString(a.b.fnj(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_LoadingVideo {
            get {
                return ResourceManager.GetString(a.b.fnk(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString(a.b.fnl(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_OpeningDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.fnm(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_VideoLoading {
            get {
                return ResourceManager.GetString(a.b.fnn(), resourceCulture);
            }
        }
        
        internal static string GARNOFEN40_CameraConfiguration_DeleteStorageFailed {
            get {
                return ResourceManager.GetString(a.b.fno(), resourceCulture);
            }
        }

        internal static string GARNOFEN40_IpAddressIsGARNOFEN40Server {
            get {
                return ResourceManager.GetString(a.b.fnp(), resourceCulture);
            }
        }
        
        internal static string Tvr50_Configuration_Will_Automatically_Reboot {
            get {
                return ResourceManager.GetString(a.b.fnq(), resourceCulture);
            }
        }
        
        internal static string UI_Program_UnexpectedErrorCaption {
            get {
                return ResourceManager.GetString(a.b.fnr(), resourceCulture);
            }
        }
        
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString(a.b.fns(), resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_ProgressRestoring {
            get {
                return ResourceManager.GetString(a.b.fnt(), resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreBtn {
            get {
                return ResourceManager.GetString(a.b.fnu(), resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreDialogCaption {
            get {
                return ResourceManager.GetString(a.b.fnv(), resourceCulture);
            }
        }
        
        internal static string UpdateIPCameraForm_RestoreDialogMsg {
            get {
                return ResourceManager.GetString(a.b.fnw(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString(a.b.fnx(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(a.b.fny(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString(a.b.fnz(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString(a.b.foa(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString(a.b.fob(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString(a.b.foc(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_PasswordIsTooSimple {
            get {
                return ResourceManager.GetString(a.b.fod(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString(a.b.foe(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(a.b.fof(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString(a.b.fog(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(a.b.foh(), resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString(a.b.foi(), resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_ConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.foj(), resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(a.b.fok(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString(a.b.fol(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString(a.b.fom(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_PasswordRequired {
            get {
                return ResourceManager.GetString(a.b.fon(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString(a.b.foo(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_UsernameRequired {
            get {
                return ResourceManager.GetString(a.b.fop(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_UsernameTooShort {
            get {
                return ResourceManager.GetString(a.b.foq(), resourceCulture);
            }
        }
        
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString(a.b.fos(), resourceCulture);
            }
        }
        
        internal static string VideoExport_InsufficientWritePermissionOnTargetPath {
            get {
                return ResourceManager.GetString(a.b.fot(), resourceCulture);
            }
        }
        
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString(a.b.fou(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString(a.b.fov(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString(a.b.fow(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString(a.b.fox(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString(a.b.foy(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString(a.b.foz(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString(a.b.fpa(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString(a.b.fpb(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString(a.b.fpc(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString(a.b.fpd(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString(a.b.fpe(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString(a.b.fpf(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString(a.b.fpg(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString(a.b.fph(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString(a.b.fpi(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString(a.b.fpj(), resourceCulture);
            }
        }
        
        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString(a.b.fpk(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString(a.b.dpm(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString(a.b.dpn(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString(a.b.dpo(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString(a.b.dpp(), resourceCulture);
            }
        }

        internal static string ViewerGridLayout_UnableToOpenVideoPlayer
        {
            get
            {
                return ResourceManager.GetString(a.b.dpq(), resourceCulture);
            }
        }

        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString(a.b.fpl(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString(a.b.dpw(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString(a.b.dpy(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString(a.b.fpm(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString(a.b.dqb(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString(a.b.dqj(), resourceCulture);
            }
        }

        internal static string ViewerPanel_View1x1 {
            get {
                return ResourceManager.GetString(a.b.fpn(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View2x2 {
            get {
                return ResourceManager.GetString(a.b.fpo(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View3x3 {
            get {
                return ResourceManager.GetString(a.b.fpp(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View4x4 {
            get {
                return ResourceManager.GetString(a.b.fpq(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_View5x5 {
            get {
                return ResourceManager.GetString(a.b.fpr(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomLayout {
            get {
                return ResourceManager.GetString(a.b.fps(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString(a.b.dql(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString(a.b.fpt(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString(a.b.fpu(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString(a.b.fpv(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString(a.b.fpw(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString(a.b.fpx(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString(a.b.fpy(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString(a.b.fpz(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString(a.b.dqn(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString(a.b.dqo(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString(a.b.dqp(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString(a.b.dsz(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_Save {
            get {
                return ResourceManager.GetString(a.b.fqa(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString(a.b.dqq(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString(a.b.fqb(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(a.b.fqc(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString(a.b.fqd(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString(a.b.fqe(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString(a.b.fqf(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString(a.b.fqg(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString(a.b.fqh(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString(a.b.fqi(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_LATEST {
            get {
                return ResourceManager.GetString(a.b.fqj(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString(a.b.fqk(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString(a.b.fql(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString(a.b.fqm(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString(a.b.fqn(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString(a.b.fqo(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString(a.b.fqp(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString(a.b.fqq(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString(a.b.fqr(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString(a.b.fqs(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString(a.b.fqt(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString(a.b.fqu(), resourceCulture);
            }
        }
        
        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString(a.b.fqv(), resourceCulture);
            }
        }

        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString(a.b.fqw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString(a.b.fqx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString(a.b.fqy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString(a.b.fqz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString(a.b.fra(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString(a.b.frb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString(a.b.frc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString(a.b.frd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString(a.b.fre(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString(a.b.frf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString(a.b.frg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString(a.b.frh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString(a.b.fri(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString(a.b.frj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString(a.b.frk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString(a.b.frl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString(a.b.frm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString(a.b.frn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString(a.b.fro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString(a.b.frp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString(a.b.frq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString(a.b.frr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString(a.b.frs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString(a.b.frt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString(a.b.fru(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString(a.b.frv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(a.b.frw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString(a.b.frx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString(a.b.fry(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(a.b.frz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(a.b.fsa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString(a.b.fsb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString(a.b.fsc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString(a.b.fsd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString(a.b.fse(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(a.b.fsf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString(a.b.fsg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString(a.b.fsh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString(a.b.fsi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString(a.b.fsj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString(a.b.fsk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString(a.b.fsl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString(a.b.fsm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString(a.b.fsn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                return ResourceManager.GetString(a.b.fso(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString(a.b.fsp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(a.b.fsq(), resourceCulture);
            }
        }
    }
}
