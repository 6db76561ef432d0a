namespace FenvoBex.TruNav.Common.Localized_Strings {


    internal partial class Standard_de {

        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_PermissionModel(), resourceCulture);
            }
        }

        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_PleaseFillAllRequiredFields(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_Port(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_SaveSuccessfully(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_SaveSucessfulyRequireLogout(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_ServerSentTestMessage(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_SMTPServer(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_SMTPSetup(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_SSL(), resourceCulture);
            }
        }
        
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerConfigItem_UnableToLaunch(), resourceCulture);
            }
        }
        
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString(ResourceKeys.ServerUnavailable(), resourceCulture);
            }
        }
        
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceFailed_RalroLinDiagnosticPollingService(), resourceCulture);
            }
        }
        
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceFailed_RalroLinLocalSchedulingService(), resourceCulture);
            }
        }
        
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceFailed_RalroLinNotificationProcessorService(), resourceCulture);
            }
        }
        
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceFailed_RalroLinNotificationWriterService(), resourceCulture);
            }
        }
        
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceMonitor_HeartBeatStatusMessage(), resourceCulture);
            }
        }
        
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString(ResourceKeys.ServiceMonitor_StoppedServices(), resourceCulture);
            }
        }
        
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString(ResourceKeys.SmartListenerAgent_UnableToOpenTheSocket(), resourceCulture);
            }
        }
        
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString(ResourceKeys.StorageSummary_UnableToGet(), resourceCulture);
            }
        }
        
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString(ResourceKeys.SymDeviceWrapper_MustBeActualIpaddress(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_ErrorWhileSchedulingRecording(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_MustBeSymDisplay(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_PlaybackNotAvailable(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_SeekNotSupported(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_TriedToFrameAdvance(), resourceCulture);
            }
        }
        
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoStreamWrapper_UnableToShowMotionGrid(), resourceCulture);
            }
        }
        
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoWrapper_ForwardWhileViewing(), resourceCulture);
            }
        }
        
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString(ResourceKeys.SymVideoWrapper_UnknownStreamModeEnumeration(), resourceCulture);
            }
        }
        
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_Cancelled(), resourceCulture);
            }
        }
        
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_Closed(), resourceCulture);
            }
        }
        
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_ConnectedToDevice(), resourceCulture);
            }
        }
        
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_ConnectingToDevice(), resourceCulture);
            }
        }
        
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_DeviceWasDisconnected(), resourceCulture);
            }
        }
        
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_ExportVideoFailed(), resourceCulture);
            }
        }
        
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_ExportVideoMaxConnectionsReached(), resourceCulture);
            }
        }
        
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_FirmwareUploadFailed(), resourceCulture);
            }
        }
        
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString(ResourceKeys.Task_TimedOut(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_CompletedOn(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_ConfirmRemoveAll(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_NoRemovableTasks(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_RanOnMachine(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_RemoveAllToolTip(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_RunningOnMachine(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_TotalDuration(), resourceCulture);
            }
        }
        
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString(ResourceKeys.TaskPanel_WaitForTaskToComplete(), resourceCulture);
            }
        }
        
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString(ResourceKeys.TestEmail_Body(), resourceCulture);
            }
        }
        
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString(ResourceKeys.TestEmail_Subject(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_AlarmEvent(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_MissingSearchText(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_NoResults(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_OverlayText(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_PleaseWait(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_POSTextSearch(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_PromptCloseAllVideo(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_SearchBy(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_SearchByTime(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_SearchFail(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_Text(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_TimedOut(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_UnableToSearch(), resourceCulture);
            }
        }
        
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString(ResourceKeys.TextSearchTab_When_SearchByTime(), resourceCulture);
            }
        }
        
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineDialog_GoTo(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineGlobal_CenterTimeline(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineGlobal_GoToTime(), resourceCulture);
            }
        }
        
        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineGlobal_SelectAll(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Advanced(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_ErrorGettingSnapshot(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Live(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Playback(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Simple(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Timeline(), resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelinePanel_Video(), resourceCulture);
            }
        }
        
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineStrip_Current0(), resourceCulture);
            }
        }
        
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString(ResourceKeys.TimelineStrip_Current0Start1End2(), resourceCulture);
            }
        }
        
        internal static string Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Title(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString(ResourceKeys.TreeGrid_InvalidDeviceName(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString(ResourceKeys.TreeGrid_InvalidFolderName(), resourceCulture);
            }
        }
        
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString(ResourceKeys.TreeGrid_NoSearchResults(), resourceCulture);
            }
        }
        
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString(ResourceKeys.UI_Program_UnexpectedErrorOccured(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountChallengeDialog_ChallengeIsUnsuccessful(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountChallengeDialog_UnableToLoadDialog(), resourceCulture);
            }
        }
        
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountChallengeDialog_UserAccountChallengeDialog(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_ConfirmPassword(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_Header(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_MissingConfirmPassword(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_PasswordNotMatching(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_UnableToLoadDialog(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_UserAccountResetDialog(), resourceCulture);
            }
        }
        
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(ResourceKeys.UserAccountResetDialog_UserNameIsNotUniqueException(), resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString(ResourceKeys.UserMgmtTab_AddUserNoPermission(), resourceCulture);
            }
        }
        
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(ResourceKeys.UserMgmtTab_UserNameIsNotUniqueException(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString(ResourceKeys.ValidationProvider_MinValMustNotBeGreater(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.ValidationProvider_NotSupported(), resourceCulture);
            }
        }
        
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString(ResourceKeys.ValidationProvider_RegExValidationException(), resourceCulture);
            }
        }
        
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString(ResourceKeys.ValidationRulesDesignForms_ControlsLabel(), resourceCulture);
            }
        }
        
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoExport_UnableToCreateDirectory(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Closed(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Connecting(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Error(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_FastForward(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_FrameAdvancing(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_FrameReversing(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_InstantReplayToolTip(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Opening(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Paused(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Playback(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_RecordedDataUnavailable(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_RecordedPaused(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Rewinding(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_Sequencing_Tooltip(), resourceCulture);
            }
        }
        
        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.VideoPlayer_VideoLoss(), resourceCulture);
            }
        }
        
        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewDiagnostic_PermissionDenied(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxCpuUsageLimit(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxCpuUsageLimitReached(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_MaxVideo(), resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerGridLayout_UnableToOpenVideoPlayer(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_CloseAll {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_CloseAll(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ConfirmCloseAll(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_LayoutModeNotFound(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_NotSupported(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToggleMaximizeViewAndNormal(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ToggleSingleViewAndNormal(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_Tooltip(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewCustomTileLayout(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_Viewer(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewOption1(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewOption16(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewOption25(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewOption4(), resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanel_ViewOption9(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_ConfirmRemove(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_CustomView(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_ErrorText(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_LoadingCustomView(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_UnhandledCustomViewAction(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_ViewIsNotUnique(), resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(ResourceKeys.ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE(), resourceCulture);
            }
        }
        
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString(ResourceKeys.WEBSERVICE_WEBPAGE_HOTFIX_INFO(), resourceCulture);
            }
        }
        
        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString(ResourceKeys.XFormConfigPanel_PleaseCorrect(), resourceCulture);
            }
        }
        
        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString(ResourceKeys.XFormMenu_Exception(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DURATIONSXML__OFF(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__0060_PPS___16_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__0075_PPS___13_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__0093_PPS___10_SPP_(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__012____PPS___80_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__015____PPS___66_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__018____PPS___53_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__025____PPS___40_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__030____PPS___33_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__037____PPS___26_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__050____PPS___20_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__060__PPS___16_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__075__PPS___13_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__10____PPS___10_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__12____PPS___0083_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__12____PPS___083_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__12_HOUR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__15____PPS___066_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__20____PPS___050_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__24____PPS___041_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__24_HOUR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__30____PPS___033_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__40____PPS___025_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__60____PPS___016_SPP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ACTIVITY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_ACTION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_DURATIONS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_ENABLEDISABLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_INPUT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_LATCH(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_RECORD_MODE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_RECORD_RATEPPS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARM_TYPE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARMID_ALARMS_ALARM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ALARMS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__AND(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ARCHIVE_ALARMS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ARCHIVE_LOCK(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__ARCHIVE_SETUP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString(ResourceKeys.XFORMS_DVMRE__AUDIO(), resourceCulture);
            }
        }
    }
}
