namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        internal static string NotifierPanel_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("NotifierPanel_CantWatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString("NotifierPanel_Notifier", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString("NotifierPanel_StartTime", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_VideoNotAvailable {
            get {
                return ResourceManager.GetString("NotifierPanel_VideoNotAvailable", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString("NotifierPanel_What_SearchAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString("NotifierPanel_What_ViewLive", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Ack", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_AuthenticateLock", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DevicePoweredUp", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DiskFailed", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_Other {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Other", resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_VideoErased", resourceCulture);
            }
        }
        
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString("NumericInputDialog_Value", resourceCulture);
            }
        }
        
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("OnDateTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchLiveVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString("PermissionListControl_Override", resourceCulture);
            }
        }
        
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString("PermissionMgmt_NavContentChanged", resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Advanced", resourceCulture);
            }
        }
        
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Simple", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Denied", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchLiveVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchLiveVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchPlaybackVideo_Allowed", resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString("PlaybackButton_BW", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString("PlaybackButton_Color", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString("PlaybackButton_High", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString("PlaybackButton_Live", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString("PlaybackButton_Low", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FastForward", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_FrameStepForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FrameStepForward", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_FrameStepReverse {
            get {
                return ResourceManager.GetString("PlaybackTab_FrameStepReverse", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoBack1Frame", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoForward1Frame", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Pause {
            get {
                return ResourceManager.GetString("PlaybackTab_Pause", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Play {
            get {
                return ResourceManager.GetString("PlaybackTab_Play", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString("PlaybackTab_PlaybackSpeed", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString("PlaybackTab_Record", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString("PlaybackTab_Rewind", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleHigh", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLive", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLow", resourceCulture);
            }
        }
        
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString("PlaybackTab_TogglePlayPause", resourceCulture);
            }
        }
        
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString("PlaybackTabPage_UnableToRecordWhileRewinding", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Days", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Hours", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Minutes", resourceCulture);
            }
        }
        
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Seconds", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_BadAlarmLifecycle", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticInterval", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticServiceSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticStartTimeOfDay", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_EmailListenerPort", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_InvalidLifecycle", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_LifeSpanSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationRequestLifeSpan", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationServiceSettings", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusBadFormat1", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusOK", resourceCulture);
            }
        }
        
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_TcpListenerPort", resourceCulture);
            }
        }
        
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString("PollingTabPage_SaveMessage", resourceCulture);
            }
        }
        
        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString("ProductNameWithVersion", resourceCulture);
            }
        }
        
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString("Program_Connected", resourceCulture);
            }
        }
        
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString("Program_ConnectToServer", resourceCulture);
            }
        }
        
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString("Program_LoadingApplication", resourceCulture);
            }
        }
        
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString("Program_LoggingOut", resourceCulture);
            }
        }
        
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString("ProgressPopup_Progress", resourceCulture);
            }
        }
        
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString("ProgressPopup_ProgressPopup", resourceCulture);
            }
        }
        
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString("PTZ_CannotConnect", resourceCulture);
            }
        }
        
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString("PTZ_LegacyConnectingToPTZ", resourceCulture);
            }
        }
        
        internal static string PTZSequence_AreYouSureYouWantToDeleteSequence {
            get {
                return ResourceManager.GetString("PTZSequence_AreYouSureYouWantToDeleteSequence", resourceCulture);
            }
        }
        
        internal static string PTZSequence_ChooseAnotherSequenceName {
            get {
                return ResourceManager.GetString("PTZSequence_ChooseAnotherSequenceName", resourceCulture);
            }
        }
        
        internal static string PTZSequence_CreateNew {
            get {
                return ResourceManager.GetString("PTZSequence_CreateNew", resourceCulture);
            }
        }
        
        internal static string PTZSequence_DwellTimeSeconds {
            get {
                return ResourceManager.GetString("PTZSequence_DwellTimeSeconds", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Name {
            get {
                return ResourceManager.GetString("PTZSequence_Name", resourceCulture);
            }
        }
        
        internal static string PTZSequence_NoName {
            get {
                return ResourceManager.GetString("PTZSequence_NoName", resourceCulture);
            }
        }
        
        internal static string PTZSequence_NotAValueNumber {
            get {
                return ResourceManager.GetString("PTZSequence_NotAValueNumber", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Preset {
            get {
                return ResourceManager.GetString("PTZSequence_Preset", resourceCulture);
            }
        }
        
        internal static string PTZSequence_PresetOrder {
            get {
                return ResourceManager.GetString("PTZSequence_PresetOrder", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Presets {
            get {
                return ResourceManager.GetString("PTZSequence_Presets", resourceCulture);
            }
        }
        
        internal static string PTZSequence_RunningTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_RunningTestSequence", resourceCulture);
            }
        }
        
        internal static string PTZSequence_SequenceNameNotUnique {
            get {
                return ResourceManager.GetString("PTZSequence_SequenceNameNotUnique", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Sequences {
            get {
                return ResourceManager.GetString("PTZSequence_Sequences", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Stop {
            get {
                return ResourceManager.GetString("PTZSequence_Stop", resourceCulture);
            }
        }
        
        internal static string PTZSequence_StoppingTestSequence {
            get {
                return ResourceManager.GetString("PTZSequence_StoppingTestSequence", resourceCulture);
            }
        }
        
        internal static string PTZSequence_Test {
            get {
                return ResourceManager.GetString("PTZSequence_Test", resourceCulture);
            }
        }
        
        internal static string PTZTab_BadSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BadSequenceName", resourceCulture);
            }
        }
        
        internal static string PTZTab_BlankSequenceName {
            get {
                return ResourceManager.GetString("PTZTab_BlankSequenceName", resourceCulture);
            }
        }
        
        internal static string PTZTab_Caption {
            get {
                return ResourceManager.GetString("PTZTab_Caption", resourceCulture);
            }
        }
        
        internal static string PTZTab_Goto {
            get {
                return ResourceManager.GetString("PTZTab_Goto", resourceCulture);
            }
        }
        
        internal static string PTZTab_InvalidData {
            get {
                return ResourceManager.GetString("PTZTab_InvalidData", resourceCulture);
            }
        }
        
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString("PTZTab_Load", resourceCulture);
            }
        }
        
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString("PTZTab_PresetPositions", resourceCulture);
            }
        }
        
        internal static string PTZTab_Set {
            get {
                return ResourceManager.GetString("PTZTab_Set", resourceCulture);
            }
        }
        
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString("PTZTab_Speed", resourceCulture);
            }
        }
        
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString("PTZTab_Tour", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootCaption", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootDesc", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
            }
        }
        
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString("ResetEmail_Body", resourceCulture);
            }
        }
        
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString("ResetEmail_Subject", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigFailure", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_BulkConfigSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseBackupSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_DatabaseRestoreSuccess", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString("ScheduledTask_DateFormat", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingBulkConfigTask", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString("ScheduledTask_ExpectingVideoExport", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_ExportSucessful {
            get {
                return ResourceManager.GetString("ScheduledTask_ExportSucessful", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString("ScheduledTask_Failed", resourceCulture);
            }
        }
        
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString("ScheduledTask_FirmwarerUploadSuccess", resourceCulture);
            }
        }
    }
}
