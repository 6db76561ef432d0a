namespace FenvoBex.TruNav.Common.Localized_Strings {
    
    
    internal partial class Text_en {

        internal static string TaskPanel_ToolTipTaskItemInProgress {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemInProgress", resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemRanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRanOnMachine", resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemRunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRunningOnMachine", resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemTotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemTotalDuration", resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemWaitingForAnotherTask {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemWaitingForAnotherTask", resourceCulture);
            }
        }

        internal static string ThirdStream_ToolStripMenuItemText {
            get {
                return ResourceManager.GetString("ThirdStream_ToolStripMenuItemText", resourceCulture);
            }
        }

        internal static string Tile_ContextMenuStartLocalRecording {
            get {
                return ResourceManager.GetString("Tile_ContextMenuStartLocalRecording", resourceCulture);
            }
        }

        internal static string Tile_ContextMenuStopLocalRecording {
            get {
                return ResourceManager.GetString("Tile_ContextMenuStopLocalRecording", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemDewarpViews {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemDewarpViews", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemMoreItems {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemMoreItems", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemPanoramic180 {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramic180", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemPanoramic360 {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramic360", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemPanoramicPtz {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemPanoramicPtz", resourceCulture);
            }
        }

        internal static string Tile_ToolStripMenuItemWatermark {
            get {
                return ResourceManager.GetString("Tile_ToolStripMenuItemWatermark", resourceCulture);
            }
        }

        internal static string Timeline_MultipleTimelineMaxCount {
            get {
                return ResourceManager.GetString("Timeline_MultipleTimelineMaxCount", resourceCulture);
            }
        }

        internal static string TimelineControls_BookmarkNext {
            get {
                return ResourceManager.GetString("TimelineControls_BookmarkNext", resourceCulture);
            }
        }

        internal static string TimelineControls_BookmarkPrevious {
            get {
                return ResourceManager.GetString("TimelineControls_BookmarkPrevious", resourceCulture);
            }
        }

        internal static string TimelineControls_CheckBoxSelectAll {
            get {
                return ResourceManager.GetString("TimelineControls_CheckBoxSelectAll", resourceCulture);
            }
        }

        internal static string TimelineControls_Legend_AlarmRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_AlarmRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_Legend_ConstantRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_ConstantRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_Legend_ManualRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_ManualRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_Legend_MotionRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_MotionRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_Legend_TextInRecording {
            get {
                return ResourceManager.GetString("TimelineControls_Legend_TextInRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendAlarm {
            get {
                return ResourceManager.GetString("TimelineControls_LegendAlarm", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendAlarmTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendAlarmTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendLogicalFiltering {
            get {
                return ResourceManager.GetString("TimelineControls_LegendLogicalFiltering", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendLogicalFilteringTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendLogicalFilteringTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendMotion {
            get {
                return ResourceManager.GetString("TimelineControls_LegendMotion", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendMotionTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendMotionTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendOther {
            get {
                return ResourceManager.GetString("TimelineControls_LegendOther", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendOtherTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendOtherTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendRecording {
            get {
                return ResourceManager.GetString("TimelineControls_LegendRecording", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendRecordingTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendRecordingTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendTextIn {
            get {
                return ResourceManager.GetString("TimelineControls_LegendTextIn", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendTextInTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendTextInTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendVca {
            get {
                return ResourceManager.GetString("TimelineControls_LegendVca", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendVcaTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendVcaTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendVideoLoss {
            get {
                return ResourceManager.GetString("TimelineControls_LegendVideoLoss", resourceCulture);
            }
        }

        internal static string TimelineControls_LegendVideoLossTooltip {
            get {
                return ResourceManager.GetString("TimelineControls_LegendVideoLossTooltip", resourceCulture);
            }
        }

        internal static string TimelineControls_Ptz {
            get {
                return ResourceManager.GetString("TimelineControls_Ptz", resourceCulture);
            }
        }

        internal static string TimelineControls_StatusBarMessageSeeking {
            get {
                return ResourceManager.GetString("TimelineControls_StatusBarMessageSeeking", resourceCulture);
            }
        }

        internal static string TimelineControls_Talk {
            get {
                return ResourceManager.GetString("TimelineControls_Talk", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonBookmarkAdd {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonBookmarkAdd", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonBookmarkShowHide {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonBookmarkShowHide", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonPtz {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonPtz", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonSaveSnapshotInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveSnapshotInCollector", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonSaveVideoClipInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveVideoClipInCollector", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonScrollLeft {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonScrollLeft", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonScrollRight {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonScrollRight", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonSwitchToLiveMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToLiveMode", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonSwitchToPlaybackMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToPlaybackMode", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonTalk {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonTalk", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonZoomIn {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomIn", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipButtonZoomOut {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomOut", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipCenterTimeline {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCenterTimeline", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipCheckBoxSelectAllVideoTiles {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCheckBoxSelectAllVideoTiles", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipGoToTime {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipGoToTime", resourceCulture);
            }
        }

        internal static string TimelineControls_ToolTipTriggerAlarm {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipTriggerAlarm", resourceCulture);
            }
        }

        internal static string TimelinePanel_LabelSave {
            get {
                return ResourceManager.GetString("TimelinePanel_LabelSave", resourceCulture);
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

        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }

        internal static string Transcode_LiveStreamLimitMessage {
            get {
                return ResourceManager.GetString("Transcode_LiveStreamLimitMessage", resourceCulture);
            }
        }

        internal static string Transcode_PlaybackStreamLimitMessage {
            get {
                return ResourceManager.GetString("Transcode_PlaybackStreamLimitMessage", resourceCulture);
            }
        }

        internal static string TreeDiagram_NetworkDiagram {
            get {
                return ResourceManager.GetString("TreeDiagram_NetworkDiagram", resourceCulture);
            }
        }

        internal static string TreeView_GalteBexServerNode {
            get {
                return ResourceManager.GetString("TreeView_GalteBexServerNode", resourceCulture);
            }
        }

        internal static string TruNavService_Restart_Message {
            get {
                return ResourceManager.GetString("TruNavService_Restart_Message", resourceCulture);
            }
        }

        internal static string TrustedHashFailureMessage {
            get {
                return ResourceManager.GetString("TrustedHashFailureMessage", resourceCulture);
            }
        }

        internal static string TrustedHashKeyMissingMessage {
            get {
                return ResourceManager.GetString("TrustedHashKeyMissingMessage", resourceCulture);
            }
        }

        internal static string TwoFactorAutentication_LoginMessage {
            get {
                return ResourceManager.GetString("TwoFactorAutentication_LoginMessage", resourceCulture);
            }
        }

        internal static string TwoFactorAutentication_OTPMessage {
            get {
                return ResourceManager.GetString("TwoFactorAutentication_OTPMessage", resourceCulture);
            }
        }

        internal static string TwoFactorAutentication_Unsuccessful {
            get {
                return ResourceManager.GetString("TwoFactorAutentication_Unsuccessful", resourceCulture);
            }
        }

        internal static string UltraSync_RestartServiceButtonName {
            get {
                return ResourceManager.GetString("UltraSync_RestartServiceButtonName", resourceCulture);
            }
        }

        internal static string UltraSyncDevice_CertExpiryMessage {
            get {
                return ResourceManager.GetString("UltraSyncDevice_CertExpiryMessage", resourceCulture);
            }
        }

        internal static string UltraSyncDeviceInfo_NoteMessage {
            get {
                return ResourceManager.GetString("UltraSyncDeviceInfo_NoteMessage", resourceCulture);
            }
        }

        internal static string UltraSyncDeviceInfo_Title {
            get {
                return ResourceManager.GetString("UltraSyncDeviceInfo_Title", resourceCulture);
            }
        }

        internal static string UltraSyncSid {
            get {
                return ResourceManager.GetString("UltraSyncSid", resourceCulture);
            }
        }

        internal static string UserAccount_Settings {
            get {
                return ResourceManager.GetString("UserAccount_Settings", resourceCulture);
            }
        }

        internal static string UserDetails_Active {
            get {
                return ResourceManager.GetString("UserDetails_Active", resourceCulture);
            }
        }

        internal static string UserDetails_AutoLogin {
            get {
                return ResourceManager.GetString("UserDetails_AutoLogin", resourceCulture);
            }
        }

        internal static string UserDetails_AutoLoginInterval {
            get {
                return ResourceManager.GetString("UserDetails_AutoLoginInterval", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonChangePassword {
            get {
                return ResourceManager.GetString("UserDetails_ButtonChangePassword", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonChangePasswordTooltip {
            get {
                return ResourceManager.GetString("UserDetails_ButtonChangePasswordTooltip", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonForceLogout {
            get {
                return ResourceManager.GetString("UserDetails_ButtonForceLogout", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonForceLogoutTooltip {
            get {
                return ResourceManager.GetString("UserDetails_ButtonForceLogoutTooltip", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_ButtonResetAccount", resourceCulture);
            }
        }

        internal static string UserDetails_ButtonResetAccountTooltip {
            get {
                return ResourceManager.GetString("UserDetails_ButtonResetAccountTooltip", resourceCulture);
            }
        }

        internal static string UserDetails_Comments {
            get {
                return ResourceManager.GetString("UserDetails_Comments", resourceCulture);
            }
        }

        internal static string UserDetails_Email {
            get {
                return ResourceManager.GetString("UserDetails_Email", resourceCulture);
            }
        }

        internal static string UserDetails_FirstName {
            get {
                return ResourceManager.GetString("UserDetails_FirstName", resourceCulture);
            }
        }

        internal static string UserDetails_Inactive {
            get {
                return ResourceManager.GetString("UserDetails_Inactive", resourceCulture);
            }
        }

        internal static string UserDetails_InvalidEmail {
            get {
                return ResourceManager.GetString("UserDetails_InvalidEmail", resourceCulture);
            }
        }

        internal static string UserDetails_InvalidFirstName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidFirstName", resourceCulture);
            }
        }

        internal static string UserDetails_InvalidLastName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidLastName", resourceCulture);
            }
        }

        internal static string UserDetails_LabelPhone {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhone", resourceCulture);
            }
        }

        internal static string UserDetails_LabelPhoneCarrier {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhoneCarrier", resourceCulture);
            }
        }

        internal static string UserDetails_LabelPhoneCountry {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhoneCountry", resourceCulture);
            }
        }

        internal static string UserDetails_LabelPhoneExt {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhoneExt", resourceCulture);
            }
        }

        internal static string UserDetails_LabelUserNameText {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserNameText", resourceCulture);
            }
        }

        internal static string UserDetails_LabelUserStatus {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserStatus", resourceCulture);
            }
        }

        internal static string UserDetails_LastName {
            get {
                return ResourceManager.GetString("UserDetails_LastName", resourceCulture);
            }
        }

        internal static string UserDetails_LastSeen {
            get {
                return ResourceManager.GetString("UserDetails_LastSeen", resourceCulture);
            }
        }

        internal static string UserDetails_LoggedIn {
            get {
                return ResourceManager.GetString("UserDetails_LoggedIn", resourceCulture);
            }
        }

        internal static string UserDetails_LogoutWarning {
            get {
                return ResourceManager.GetString("UserDetails_LogoutWarning", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxPasswordChangedBody {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxPasswordChangedBody", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxPasswordChangedCaption {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxPasswordChangedCaption", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxPasswordRecycleExceptionBody {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxPasswordRecycleExceptionBody", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxUnableToResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToResetAccount", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxUnableToSendResetEmailCaption {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToSendResetEmailCaption", resourceCulture);
            }
        }

        internal static string UserDetails_MessageBoxUnableToSendResetEmailMessage {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToSendResetEmailMessage", resourceCulture);
            }
        }

        internal static string UserDetails_ResetAccountSuccess {
            get {
                return ResourceManager.GetString("UserDetails_ResetAccountSuccess", resourceCulture);
            }
        }

        internal static string UserDetails_ResetEmailBody {
            get {
                return ResourceManager.GetString("UserDetails_ResetEmailBody", resourceCulture);
            }
        }

        internal static string UserDetails_ResetEmailSubject {
            get {
                return ResourceManager.GetString("UserDetails_ResetEmailSubject", resourceCulture);
            }
        }

        internal static string UserDetails_UserName {
            get {
                return ResourceManager.GetString("UserDetails_UserName", resourceCulture);
            }
        }

        internal static string UserPermission_CheckedAll {
            get {
                return ResourceManager.GetString("UserPermission_CheckedAll", resourceCulture);
            }
        }

        internal static string UserPermissions_EffectivePriority {
            get {
                return ResourceManager.GetString("UserPermissions_EffectivePriority", resourceCulture);
            }
        }

        internal static string UserPermissions_Group {
            get {
                return ResourceManager.GetString("UserPermissions_Group", resourceCulture);
            }
        }

        internal static string UserPermissions_NewValue {
            get {
                return ResourceManager.GetString("UserPermissions_NewValue", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedAtServerLevel {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedAtServerLevel", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedOnCamera {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedOnCamera", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedOnMap {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedOnMap", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedOnMapFolder {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedOnMapFolder", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedOnRecorder {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedOnRecorder", resourceCulture);
            }
        }

        internal static string UserPermissions_PermissionChangedOnRecorderFolder {
            get {
                return ResourceManager.GetString("UserPermissions_PermissionChangedOnRecorderFolder", resourceCulture);
            }
        }

        internal static string UserPermissions_Type {
            get {
                return ResourceManager.GetString("UserPermissions_Type", resourceCulture);
            }
        }

        internal static string UserPermissions_User {
            get {
                return ResourceManager.GetString("UserPermissions_User", resourceCulture);
            }
        }

        internal static string UserPermissionsEditor_ExceptionNoOverrideSupport {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionNoOverrideSupport", resourceCulture);
            }
        }

        internal static string UserPermissionsEditor_ExceptionUnexpected {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionUnexpected", resourceCulture);
            }
        }

        internal static string UserSettings_MessageBoxForceLogoutMessage {
            get {
                return ResourceManager.GetString("UserSettings_MessageBoxForceLogoutMessage", resourceCulture);
            }
        }

        internal static string VCA_PersonQueueRealTime {
            get {
                return ResourceManager.GetString("VCA_PersonQueueRealTime", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_Human {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Human", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_HumanAndVehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_HumanAndVehicle", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_Unknown {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Unknown", resourceCulture);
            }
        }

        internal static string VcaAlarmMessage_Vehicle {
            get {
                return ResourceManager.GetString("VcaAlarmMessage_Vehicle", resourceCulture);
            }
        }

        internal static string VideoPlayerContextMenu_DisplayAnalyticsRules {
            get {
                return ResourceManager.GetString("VideoPlayerContextMenu_DisplayAnalyticsRules", resourceCulture);
            }
        }

        internal static string VideoPlayerContextMenu_DisplayMotionRules {
            get {
                return ResourceManager.GetString("VideoPlayerContextMenu_DisplayMotionRules", resourceCulture);
            }
        }

        internal static string Viewer_DefaultTabTitle {
            get {
                return ResourceManager.GetString("Viewer_DefaultTabTitle", resourceCulture);
            }
        }

        internal static string Viewer_FormCustomViewRename_InvalidCharacters {
            get {
                return ResourceManager.GetString("Viewer_FormCustomViewRename_InvalidCharacters", resourceCulture);
            }
        }

        internal static string Viewer_MessageBoxLayoutCantHandleAllTiles {
            get {
                return ResourceManager.GetString("Viewer_MessageBoxLayoutCantHandleAllTiles", resourceCulture);
            }
        }

        internal static string Viewer_PlaybackViewer {
            get {
                return ResourceManager.GetString("Viewer_PlaybackViewer", resourceCulture);
            }
        }

        internal static string Viewer_TooltipNewViewerButton {
            get {
                return ResourceManager.GetString("Viewer_TooltipNewViewerButton", resourceCulture);
            }
        }

        internal static string Viewer_TooltipToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("Viewer_TooltipToggleMaximizeViewAndNormal", resourceCulture);
            }
        }

        internal static string ViewerContextMenu_AddTimeline {
            get {
                return ResourceManager.GetString("ViewerContextMenu_AddTimeline", resourceCulture);
            }
        }

        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString("ViewerGridLayout_ClosingVideoTile", resourceCulture);
            }
        }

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

        internal static string ViewerPanel_CameraSequence {
            get {
                return ResourceManager.GetString("ViewerPanel_CameraSequence", resourceCulture);
            }
        }

        internal static string ViewerPanel_CameraSequencePromptStart {
            get {
                return ResourceManager.GetString("ViewerPanel_CameraSequencePromptStart", resourceCulture);
            }
        }

        internal static string ViewerPanel_CameraSequencePromptStop {
            get {
                return ResourceManager.GetString("ViewerPanel_CameraSequencePromptStop", resourceCulture);
            }
        }

        internal static string ViewerPanel_Caption {
            get {
                return ResourceManager.GetString("ViewerPanel_Caption", resourceCulture);
            }
        }

        internal static string ViewerPanel_EventMonitor {
            get {
                return ResourceManager.GetString("ViewerPanel_EventMonitor", resourceCulture);
            }
        }

        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString("ViewerPanel_LayoutModeNotFound", resourceCulture);
            }
        }

        internal static string ViewerPanel_LockLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_LockLayout", resourceCulture);
            }
        }

        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString("ViewerPanel_NotSupported", resourceCulture);
            }
        }

        internal static string ViewerPanel_PauseCameraSequence {
            get {
                return ResourceManager.GetString("ViewerPanel_PauseCameraSequence", resourceCulture);
            }
        }

        internal static string ViewerPanel_ResumeCameraSequence {
            get {
                return ResourceManager.GetString("ViewerPanel_ResumeCameraSequence", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleSingleViewAndNormal", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemCustomLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemCustomLayout", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemGrid1x1 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid1x1", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemGrid2x2 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid2x2", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemGrid3x3 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid3x3", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemGrid4x4 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid4x4", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemGrid5x5 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid5x5", resourceCulture);
            }
        }

        internal static string ViewerPanel_ToolStripMenuItemSaveCustomView {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemSaveCustomView", resourceCulture);
            }
        }

        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString("ViewerPanel_Tooltip", resourceCulture);
            }
        }

        internal static string ViewerPanel_TooltipToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_TooltipToggleMaximizeViewAndNormal", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomTileLayout", resourceCulture);
            }
        }

        internal static string ViewerPanel_ViewerText {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewerText", resourceCulture);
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

        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_MessageBoxCustomViewCaption {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxCustomViewCaption", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewDeleted {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageCustomViewDeleted", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewRenamed {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageCustomViewRenamed", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageLoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageLoadingCustomView", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError", resourceCulture);
            }
        }

        internal static string ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView", resourceCulture);
            }
        }

        internal static string Webbrowser_Back {
            get {
                return ResourceManager.GetString("Webbrowser_Back", resourceCulture);
            }
        }

        internal static string Webbrowser_Forward {
            get {
                return ResourceManager.GetString("Webbrowser_Forward", resourceCulture);
            }
        }

        internal static string Webbrowser_Refresh {
            get {
                return ResourceManager.GetString("Webbrowser_Refresh", resourceCulture);
            }
        }

        internal static string WebsiteCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString("WebsiteCaption_LabelCloseTooltip", resourceCulture);
            }
        }

        internal static string WebsiteCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString("WebsiteCaption_LabelTitleTooltip", resourceCulture);
            }
        }
    }
}
