namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Text_en {

        internal static string PermissionCodeEnum_PanTiltZoom {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_PanTiltZoom(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_PlaybackByTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_PlaybackByTime(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ShowDevicePassword {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ShowDevicePassword(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_TriggerOutputs {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_TriggerOutputs(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewDeviceDiagnostics(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewIntrusionAlarmArea {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewIntrusionAlarmArea(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewIntrusionPanel {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewIntrusionPanel(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewMaps {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewMaps(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewNotifications(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewWebsite {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_ViewWebsite(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_WatchLiveVideo(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_WatchPlaybackVideo(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchPlaybackVideoHBW {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_WatchPlaybackVideoHBW(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionCodeEnum_WatchVideoHBW(), resourceCulture);
            }
        }

        internal static string PermissionList_CheckboxGroupPermissionOverride {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionList_CheckboxGroupPermissionOverride(), resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionInvalidArguments {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionList_ExceptionInvalidArguments(), resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionInvalidPermission {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionList_ExceptionInvalidPermission(), resourceCulture);
            }
        }

        internal static string PermissionList_ExceptionReadOnlyPermission {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionList_ExceptionReadOnlyPermission(), resourceCulture);
            }
        }

        internal static string PermissionsForNodeType_ExceptionNodeTypeMismatch {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionsForNodeType_ExceptionNodeTypeMismatch(), resourceCulture);
            }
        }

        internal static string PermissionsForNodeType_ExceptionUnhandledNodeType {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionsForNodeType_ExceptionUnhandledNodeType(), resourceCulture);
            }
        }

        internal static string PermissionType_Advanced {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionType_Advanced(), resourceCulture);
            }
        }

        internal static string PermissionType_Simple {
            get {
                return ResourceManager.GetString(StringTable.Keys.PermissionType_Simple(), resourceCulture);
            }
        }

        internal static string PingStatusNotification_DeviceOffline {
            get {
                return ResourceManager.GetString(StringTable.Keys.PingStatusNotification_DeviceOffline(), resourceCulture);
            }
        }

        internal static string PingStatusNotification_DeviceOnline {
            get {
                return ResourceManager.GetString(StringTable.Keys.PingStatusNotification_DeviceOnline(), resourceCulture);
            }
        }

        internal static string Playback_SeekByTimePermissionWarning {
            get {
                return ResourceManager.GetString(StringTable.Keys.Playback_SeekByTimePermissionWarning(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelFastForward {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelFastForward(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelFrameStepForward {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelFrameStepForward(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelFrameStepReverse {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelFrameStepReverse(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelPause {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelPause(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelPlay {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelPlay(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelRecord {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelRecord(), resourceCulture);
            }
        }

        internal static string PlaybackButton_TooltipLabelRewind {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackButton_TooltipLabelRewind(), resourceCulture);
            }
        }

        internal static string PlaybackControls_ComboboxItemAlternateStream {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_ComboboxItemAlternateStream(), resourceCulture);
            }
        }

        internal static string PlaybackControls_ComboboxItemBandwidthHigh {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_ComboboxItemBandwidthHigh(), resourceCulture);
            }
        }

        internal static string PlaybackControls_ComboboxItemBandwidthLow {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_ComboboxItemBandwidthLow(), resourceCulture);
            }
        }

        internal static string PlaybackControls_ComboboxItemPrimaryStream {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_ComboboxItemPrimaryStream(), resourceCulture);
            }
        }

        internal static string PlaybackControls_LabelBandwidth {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_LabelBandwidth(), resourceCulture);
            }
        }

        internal static string PlaybackControls_LabelSpeed {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_LabelSpeed(), resourceCulture);
            }
        }

        internal static string PlaybackControls_LabelStream {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_LabelStream(), resourceCulture);
            }
        }

        internal static string PlaybackControls_TranscodeStreamRadioButtonText {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackControls_TranscodeStreamRadioButtonText(), resourceCulture);
            }
        }

        internal static string PlaybackViewer_StatusMessageCannotPlayLive {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackViewer_StatusMessageCannotPlayLive(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_ButtonAccept(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_ButtonCancel(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_FormTitle(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_InvalidAddress(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_InvalidGateway(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_InvalidNTPServer(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_InvalidSubnetMask(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_LabelDeviceAddress(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_LabelDeviceGateway(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_LabelDeviceNTPServer(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_LabelDevicePort(), resourceCulture);
            }
        }

        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDefaultSettingsDialog_LabelDeviceSubnetMask(), resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceDialog_Msg(), resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceDialog_OptionLastKnownConfig(), resourceCulture);
            }
        }

        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceDialog_OptionRestoreDefaults(), resourceCulture);
            }
        }

        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceDialogOption_Header(), resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_ConfirmDesc(), resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_ConfirmLabel(), resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_MsgRebootFailedCaption(), resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_MsgRebootFailedDesc(), resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_MsgVOSDownCaption(), resourceCulture);
            }
        }

        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString(StringTable.Keys.RepairDeviceSettingsDialog_MsgVOSDownDesc(), resourceCulture);
            }
        }

        internal static string Search_ButtonAll {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ButtonAll(), resourceCulture);
            }
        }

        internal static string Search_ButtonNone {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ButtonNone(), resourceCulture);
            }
        }

        internal static string Search_ButtonSearch {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ButtonSearch(), resourceCulture);
            }
        }

        internal static string Search_CheckBoxAndColumnHeaderText {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_CheckBoxAndColumnHeaderText(), resourceCulture);
            }
        }

        internal static string Search_ColorBlack {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorBlack(), resourceCulture);
            }
        }

        internal static string Search_ColorBlue {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorBlue(), resourceCulture);
            }
        }

        internal static string Search_ColorBrown {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorBrown(), resourceCulture);
            }
        }

        internal static string Search_ColorCyan {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorCyan(), resourceCulture);
            }
        }

        internal static string Search_ColorDarkBlue {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorDarkBlue(), resourceCulture);
            }
        }

        internal static string Search_ColorDarkGray {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorDarkGray(), resourceCulture);
            }
        }

        internal static string Search_ColorGray {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorGray(), resourceCulture);
            }
        }

        internal static string Search_ColorGreen {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorGreen(), resourceCulture);
            }
        }

        internal static string Search_ColorNone {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorNone(), resourceCulture);
            }
        }

        internal static string Search_ColorPink {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorPink(), resourceCulture);
            }
        }

        internal static string Search_ColorPurple {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorPurple(), resourceCulture);
            }
        }

        internal static string Search_ColorRed {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorRed(), resourceCulture);
            }
        }

        internal static string Search_ColorSilver {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorSilver(), resourceCulture);
            }
        }

        internal static string Search_ColorWhite {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorWhite(), resourceCulture);
            }
        }

        internal static string Search_ColorYellow {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColorYellow(), resourceCulture);
            }
        }

        internal static string Search_ColumnDescription {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColumnDescription(), resourceCulture);
            }
        }

        internal static string Search_ColumnEndTimeHeaderText {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColumnEndTimeHeaderText(), resourceCulture);
            }
        }

        internal static string Search_ColumnStartTimeHeaderText {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColumnStartTimeHeaderText(), resourceCulture);
            }
        }

        internal static string Search_ColumnType {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ColumnType(), resourceCulture);
            }
        }

        internal static string Search_DirectionReverse {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_DirectionReverse(), resourceCulture);
            }
        }

        internal static string Search_EndTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_EndTime(), resourceCulture);
            }
        }

        internal static string Search_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_EndTimeShouldBeGreaterStartTimeError(), resourceCulture);
            }
        }

        internal static string Search_ErrorMissingSearchDateTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ErrorMissingSearchDateTime(), resourceCulture);
            }
        }

        internal static string Search_ErrorMissingSearchText {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ErrorMissingSearchText(), resourceCulture);
            }
        }

        internal static string Search_Event {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_Event(), resourceCulture);
            }
        }

        internal static string Search_GroupBoxCameras {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_GroupBoxCameras(), resourceCulture);
            }
        }

        internal static string Search_GroupBoxSearchBy {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_GroupBoxSearchBy(), resourceCulture);
            }
        }

        internal static string Search_LicensePlate {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_LicensePlate(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxCameraNotSelectedBody {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxCameraNotSelectedBody(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxCameraNotSelectedCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxCameraNotSelectedCaption(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxRegionOfInterestNotSelectedBody {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxRegionOfInterestNotSelectedBody(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxRegionOfInterestNotSelectedCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxRegionOfInterestNotSelectedCaption(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxSearchTypeNotSelectedBody {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxSearchTypeNotSelectedBody(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxSearchTypeNotSelectedCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxSearchTypeNotSelectedCaption(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxVcaOnMultipleCamerasBody {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxVcaOnMultipleCamerasBody(), resourceCulture);
            }
        }

        internal static string Search_MessageBoxVcaOnMultipleCamerasCaption {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_MessageBoxVcaOnMultipleCamerasCaption(), resourceCulture);
            }
        }

        internal static string Search_OhAlarms {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_OhAlarms(), resourceCulture);
            }
        }

        internal static string Search_PlateColor {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_PlateColor(), resourceCulture);
            }
        }

        internal static string Search_SelectDateTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_SelectDateTime(), resourceCulture);
            }
        }

        internal static string Search_StartTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StartTime(), resourceCulture);
            }
        }

        internal static string Search_StatusBarMessageNoResults {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StatusBarMessageNoResults(), resourceCulture);
            }
        }

        internal static string Search_StatusBarMessagePleaseWait {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StatusBarMessagePleaseWait(), resourceCulture);
            }
        }

        internal static string Search_StatusBarMessageSearchCanceled {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StatusBarMessageSearchCanceled(), resourceCulture);
            }
        }

        internal static string Search_StatusBarMessageSearchCompleted {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StatusBarMessageSearchCompleted(), resourceCulture);
            }
        }

        internal static string Search_StatusBarMessageSearchFailed {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_StatusBarMessageSearchFailed(), resourceCulture);
            }
        }

        internal static string Search_ThinStream {
            get {
                return ResourceManager.GetString(StringTable.Keys.Search_ThinStream(), resourceCulture);
            }
        }

        internal static string ServiceStatus_Location {
            get {
                return ResourceManager.GetString(StringTable.Keys.ServiceStatus_Location(), resourceCulture);
            }
        }

        internal static string ServiceStatus_ServiceName {
            get {
                return ResourceManager.GetString(StringTable.Keys.ServiceStatus_ServiceName(), resourceCulture);
            }
        }

        internal static string ServiceStatus_StartupType {
            get {
                return ResourceManager.GetString(StringTable.Keys.ServiceStatus_StartupType(), resourceCulture);
            }
        }

        internal static string ServiceStatus_Status {
            get {
                return ResourceManager.GetString(StringTable.Keys.ServiceStatus_Status(), resourceCulture);
            }
        }

        internal static string ServiceStatus_Switch {
            get {
                return ResourceManager.GetString(StringTable.Keys.ServiceStatus_Switch(), resourceCulture);
            }
        }

        internal static string Settings_ActionEventSnapshots {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_ActionEventSnapshots(), resourceCulture);
            }
        }

        internal static string Settings_FaceLibrary {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_FaceLibrary(), resourceCulture);
            }
        }

        internal static string Settings_FLFaceGrading {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_FLFaceGrading(), resourceCulture);
            }
        }

        internal static string Settings_FLModelingStatus {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_FLModelingStatus(), resourceCulture);
            }
        }

        internal static string Settings_MenuItemCheckForUpdates {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_MenuItemCheckForUpdates(), resourceCulture);
            }
        }

        internal static string Settings_ServerCertificate {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_ServerCertificate(), resourceCulture);
            }
        }

        internal static string Settings_ServerKey {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_ServerKey(), resourceCulture);
            }
        }

        internal static string Settings_SmtpSettings {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_SmtpSettings(), resourceCulture);
            }
        }

        internal static string Settings_SSLInstall {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_SSLInstall(), resourceCulture);
            }
        }

        internal static string Settings_SSLSettings {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_SSLSettings(), resourceCulture);
            }
        }

        internal static string Settings_ToolTipPictureBoxLicensing {
            get {
                return ResourceManager.GetString(StringTable.Keys.Settings_ToolTipPictureBoxLicensing(), resourceCulture);
            }
        }

        internal static string Snmp_AlarmInputCount {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_AlarmInputCount(), resourceCulture);
            }
        }

        internal static string Snmp_Audio {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_Audio(), resourceCulture);
            }
        }

        internal static string Snmp_CpuUsage {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_CpuUsage(), resourceCulture);
            }
        }

        internal static string Snmp_DeviceDateTime {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_DeviceDateTime(), resourceCulture);
            }
        }

        internal static string Snmp_DiskIndex {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_DiskIndex(), resourceCulture);
            }
        }

        internal static string Snmp_DiskType {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_DiskType(), resourceCulture);
            }
        }

        internal static string Snmp_DiskUsed {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_DiskUsed(), resourceCulture);
            }
        }

        internal static string Snmp_FreeSpace {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_FreeSpace(), resourceCulture);
            }
        }

        internal static string Snmp_LabelSummary {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_LabelSummary(), resourceCulture);
            }
        }

        internal static string Snmp_LabelTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_LabelTitle(), resourceCulture);
            }
        }

        internal static string Snmp_LocalStorage {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_LocalStorage(), resourceCulture);
            }
        }

        internal static string Snmp_Microphone {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_Microphone(), resourceCulture);
            }
        }

        internal static string Snmp_NetworkAccess {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_NetworkAccess(), resourceCulture);
            }
        }

        internal static string Snmp_NtpServer {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_NtpServer(), resourceCulture);
            }
        }

        internal static string Snmp_Port {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_Port(), resourceCulture);
            }
        }

        internal static string Snmp_Property {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_Property(), resourceCulture);
            }
        }

        internal static string Snmp_TotalCapacity {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_TotalCapacity(), resourceCulture);
            }
        }

        internal static string Snmp_TrapHost {
            get {
                return ResourceManager.GetString(StringTable.Keys.Snmp_TrapHost(), resourceCulture);
            }
        }

        internal static string SnmpConfig_DiskInfo {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_DiskInfo(), resourceCulture);
            }
        }

        internal static string SnmpConfig_EnableSnmp {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_EnableSnmp(), resourceCulture);
            }
        }

        internal static string SnmpConfig_Get {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_Get(), resourceCulture);
            }
        }

        internal static string SnmpConfig_Note {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_Note(), resourceCulture);
            }
        }

        internal static string SnmpConfig_ReadCommunity {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_ReadCommunity(), resourceCulture);
            }
        }

        internal static string SnmpConfig_SnmpPort {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_SnmpPort(), resourceCulture);
            }
        }

        internal static string SnmpConfig_Title {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_Title(), resourceCulture);
            }
        }

        internal static string SnmpConfig_TrapAddress {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_TrapAddress(), resourceCulture);
            }
        }

        internal static string SnmpConfig_TrapPort {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_TrapPort(), resourceCulture);
            }
        }

        internal static string SnmpConfig_Version {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_Version(), resourceCulture);
            }
        }

        internal static string SnmpConfig_WriteCommunity {
            get {
                return ResourceManager.GetString(StringTable.Keys.SnmpConfig_WriteCommunity(), resourceCulture);
            }
        }

        internal static string Speaker_PortRange {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PortRange(), resourceCulture);
            }
        }

        internal static string Speaker_PortRangeNote {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PortRangeNote(), resourceCulture);
            }
        }

        internal static string Speaker_PushToTalk {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PushToTalk(), resourceCulture);
            }
        }

        internal static string Speaker_PushToTalk_Button_Tooltip {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PushToTalk_Button_Tooltip(), resourceCulture);
            }
        }

        internal static string Speaker_PushToTalk_ConnectingStatus {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PushToTalk_ConnectingStatus(), resourceCulture);
            }
        }

        internal static string Speaker_PushToTalk_EnabledMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PushToTalk_EnabledMessage(), resourceCulture);
            }
        }

        internal static string Speaker_PushToTalk_Microphone_Not_Found {
            get {
                return ResourceManager.GetString(StringTable.Keys.Speaker_PushToTalk_Microphone_Not_Found(), resourceCulture);
            }
        }

        internal static string StatusBar_ServerOfflineLicenseDisabled {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ServerOfflineLicenseDisabled(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipBitmapOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipBitmapOneUnacknowledgedItem(), resourceCulture);
            }
        }

        internal static string StatusBar_TooltipBitmapServices {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_TooltipBitmapServices(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipBitmapUnacknowlegedItems {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipBitmapUnacknowlegedItems(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipLabelUsername {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipLabelUsername(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipNoJoystick {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipNoJoystick(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxCpu {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxCpu(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxHelp {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxHelp(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxLogout {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxLogout(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxNetwork {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxNetwork(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxServices {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxServices(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipPictureBoxSettings {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipPictureBoxSettings(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipServerOffline {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipServerOffline(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipServerOnline {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipServerOnline(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipShowAuditHistory {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipShowAuditHistory(), resourceCulture);
            }
        }

        internal static string StatusBar_ToolTipSyncWithServer {
            get {
                return ResourceManager.GetString(StringTable.Keys.StatusBar_ToolTipSyncWithServer(), resourceCulture);
            }
        }

        internal static string String1Navigator_DeleteMap {
            get {
                return ResourceManager.GetString(StringTable.Keys.String1Navigator_DeleteMap(), resourceCulture);
            }
        }

        internal static string TabControl_AssignedAsEventMonitor {
            get {
                return ResourceManager.GetString(StringTable.Keys.TabControl_AssignedAsEventMonitor(), resourceCulture);
            }
        }

        internal static string TabControl_DeleteTab {
            get {
                return ResourceManager.GetString(StringTable.Keys.TabControl_DeleteTab(), resourceCulture);
            }
        }

        internal static string TabControl_RenameTab {
            get {
                return ResourceManager.GetString(StringTable.Keys.TabControl_RenameTab(), resourceCulture);
            }
        }

        internal static string TaskInProgressMessage {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskInProgressMessage(), resourceCulture);
            }
        }

        internal static string TaskPanel_ColumnSchedule {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ColumnSchedule(), resourceCulture);
            }
        }

        internal static string TaskPanel_ColumnStatus {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ColumnStatus(), resourceCulture);
            }
        }

        internal static string TaskPanel_ColumnTask {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ColumnTask(), resourceCulture);
            }
        }

        internal static string TaskPanel_Day {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_Day(), resourceCulture);
            }
        }

        internal static string TaskPanel_FormatSecond {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_FormatSecond(), resourceCulture);
            }
        }

        internal static string TaskPanel_FormatSeconds {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_FormatSeconds(), resourceCulture);
            }
        }

        internal static string TaskPanel_Hour {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_Hour(), resourceCulture);
            }
        }

        internal static string TaskPanel_Hours {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_Hours(), resourceCulture);
            }
        }

        internal static string TaskPanel_LabelTitle {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_LabelTitle(), resourceCulture);
            }
        }

        internal static string TaskPanel_Minute {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_Minute(), resourceCulture);
            }
        }

        internal static string TaskPanel_Minutes {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_Minutes(), resourceCulture);
            }
        }

        internal static string TaskPanel_ScheduledTaskTypeBulkConfig {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ScheduledTaskTypeBulkConfig(), resourceCulture);
            }
        }

        internal static string TaskPanel_ScheduledTaskTypeDatabaseBackUp {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ScheduledTaskTypeDatabaseBackUp(), resourceCulture);
            }
        }

        internal static string TaskPanel_ScheduledTaskTypeDatabaseRestore {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ScheduledTaskTypeDatabaseRestore(), resourceCulture);
            }
        }

        internal static string TaskPanel_ScheduledTaskTypeFirmwareUpload {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ScheduledTaskTypeFirmwareUpload(), resourceCulture);
            }
        }

        internal static string TaskPanel_ScheduledTaskTypeVideoExport {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ScheduledTaskTypeVideoExport(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipLabelExportTasks {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipLabelExportTasks(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipLabelRemoveAllTasks {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipLabelRemoveAllTasks(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipLocalSchedulingNotRunning {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipLocalSchedulingNotRunning(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemCancelled {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipTaskItemCancelled(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemCancelRequested {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipTaskItemCancelRequested(), resourceCulture);
            }
        }

        internal static string TaskPanel_ToolTipTaskItemCompletedOn {
            get {
                return ResourceManager.GetString(StringTable.Keys.TaskPanel_ToolTipTaskItemCompletedOn(), resourceCulture);
            }
        }
    }
}
