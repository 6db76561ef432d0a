namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {

        internal static string NavigatorPanel_ReconnectingToDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_ReconnectingToDevice(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_RepairingDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RepairingDevice(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_RequestFailed {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RequestFailed(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_RequestHandled {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RequestHandled(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ResynchingToDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_ResynchingToDevice(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingDiagnostics {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RetrievingDiagnostics(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingDiagnosticsError {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RetrievingDiagnosticsError(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingProperties {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RetrievingProperties(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RunDiagnosticError(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_RunDiagnostics(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SearchEndOfListReached {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_SearchEndOfListReached(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SearchItemNotFound {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_SearchItemNotFound(), resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SynchronizedToDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorPanel_SynchronizedToDevice(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_AddingDevice(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_AddingDevicedot(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_AuthenticationFailed {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_AuthenticationFailed(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Camera_ConfigureCamera(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Camera_DeleteCamera(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Camera_RenameCamera(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_CameraSyncMsg {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_CameraSyncMsg(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_CameraSyncNotRequired {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_CameraSyncNotRequired(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_CameraSyncNotRequiredCaption {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_CameraSyncNotRequiredCaption(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Delete01(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteDevice(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceAllCameras {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteDeviceAllCameras(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteDeviceCaption(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteDeviceFolder(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeleteFolderCaption {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteFolderCaption(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteSequence(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteThisDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteThisDevice(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteThisFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeleteThisFolder(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_ConfigureDevice(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_RebootDevice(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RepairDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_RepairDevice(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RepairDeviceProgress {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_RepairDeviceProgress(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RepairDevicePrompt {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_RepairDevicePrompt(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_RepairDevicePromptCaption {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_RepairDevicePromptCaption(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Device_StartRecording(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeviceNotFound {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeviceNotFound(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeviceSynchronized {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeviceSynchronized(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_DeviceTheSameDeviceAddress(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_FailedToConnectFormat {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_FailedToConnectFormat(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_FailedToConnectToDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_FailedToConnectToDevice(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_NewCameraSequence(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_NewDeviceFolder(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_ProxyError {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_ProxyError(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Reboot01 {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Reboot01(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_RenameDevice(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_RenameDeviceFolder(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_RenameSequence(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_RequestHandled(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_RunDiagnostics(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_SocketConnectFailed {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_SocketConnectFailed(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_Timedout {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_Timedout(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_UnableToConnect(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_UnhandledRequest(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_UpgradingDeviceConfiguration {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_UpgradingDeviceConfiguration(), resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_UpgradingDeviceConfigurationComplete {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_UpgradingDeviceConfigurationComplete(), resourceCulture);
            }
        }

        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavigatorTreeGrid_ViewSequence(), resourceCulture);
            }
        }

        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanel_Favorites(), resourceCulture);
            }
        }

        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanel_Navigator(), resourceCulture);
            }
        }

        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanel_PleaseSelectCriteria(), resourceCulture);
            }
        }

        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanel_Show(), resourceCulture);
            }
        }

        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanel_ShowFolders(), resourceCulture);
            }
        }

        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString(StringStore.Keys.NavPanelFavorites_ClearFilters(), resourceCulture);
            }
        }

        internal static string Network_NetworkSettingsChangedCaption {
            get {
                return ResourceManager.GetString(StringStore.Keys.Network_NetworkSettingsChangedCaption(), resourceCulture);
            }
        }

        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString(StringStore.Keys.Network_NetworkSettingsChangedMsg(), resourceCulture);
            }
        }

        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_Camera(), resourceCulture);
            }
        }

        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_CameraNotification(), resourceCulture);
            }
        }

        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_CameraSequence(), resourceCulture);
            }
        }

        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_Device(), resourceCulture);
            }
        }

        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_DeviceFolder(), resourceCulture);
            }
        }

        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_DeviceNotification(), resourceCulture);
            }
        }

        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_Groups(), resourceCulture);
            }
        }

        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_RootDeviceFolder(), resourceCulture);
            }
        }

        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_Server(), resourceCulture);
            }
        }

        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString(StringStore.Keys.NodeType_Users(), resourceCulture);
            }
        }

        internal static string Notifier_Filters {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_Filters(), resourceCulture);
            }
        }

        internal static string Notifier_NoFilters {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_NoFilters(), resourceCulture);
            }
        }

        internal static string Notifier_NoFiltersSelected {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_NoFiltersSelected(), resourceCulture);
            }
        }

        internal static string Notifier_ShowHistoricData {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_ShowHistoricData(), resourceCulture);
            }
        }

        internal static string Notifier_UserLockedAtDevice {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_UserLockedAtDevice(), resourceCulture);
            }
        }

        internal static string Notifier_ViewStored {
            get {
                return ResourceManager.GetString(StringStore.Keys.Notifier_ViewStored(), resourceCulture);
            }
        }

        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_AcknowledgeAll(), resourceCulture);
            }
        }

        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_AcknowledgedBy(), resourceCulture);
            }
        }

        internal static string NotifierPanel_AuthorizationDenied {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_AuthorizationDenied(), resourceCulture);
            }
        }

        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_CameraName(), resourceCulture);
            }
        }

        internal static string NotifierPanel_CameraWasDeleted {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_CameraWasDeleted(), resourceCulture);
            }
        }

        internal static string NotifierPanel_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_CantWatchPlaybackVideo(), resourceCulture);
            }
        }

        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_ConfirmAcknowledgeAll(), resourceCulture);
            }
        }

        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_DeviceName(), resourceCulture);
            }
        }

        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_NoAccess(), resourceCulture);
            }
        }

        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_NotificationCode(), resourceCulture);
            }
        }

        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_Notifier(), resourceCulture);
            }
        }

        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_StartTime(), resourceCulture);
            }
        }

        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_UnhandledColumn(), resourceCulture);
            }
        }
        
        internal static string NotifierPanel_VideoNotAvailable {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_VideoNotAvailable(), resourceCulture);
            }
        }

        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_What_SearchAll(), resourceCulture);
            }
        }

        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierPanel_What_ViewLive(), resourceCulture);
            }
        }

        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_Ack(), resourceCulture);
            }
        }
        
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_AuthenticateLock(), resourceCulture);
            }
        }

        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_DevicePoweredUp(), resourceCulture);
            }
        }

        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_DiskFailed(), resourceCulture);
            }
        }

        internal static string NotifierSentenceBuilder_Other {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_Other(), resourceCulture);
            }
        }

        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString(StringStore.Keys.NotifierSentenceBuilder_VideoErased(), resourceCulture);
            }
        }

        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString(StringStore.Keys.NumericInputDialog_Value(), resourceCulture);
            }
        }

        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(StringStore.Keys.OnDateTimeDialog_SelectDateTime(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_AcknowledgeNotifications(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ConfigureServer(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ExportVideo(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ManageDeviceFolders(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ManageDevices(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ManagerUsersPermissions(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_None(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ViewDeviceDiagnostics(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ViewDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_ViewNotifications(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_WatchLiveVideo(), resourceCulture);
            }
        }

        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_WatchPlaybackVideo(), resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionCodeEnum_WatchVideoHBW(), resourceCulture);
            }
        }

        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionListControl_Override(), resourceCulture);
            }
        }

        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionMgmt_NavContentChanged(), resourceCulture);
            }
        }

        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionsModelEnum_Advanced(), resourceCulture);
            }
        }

        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionsModelEnum_Simple(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ConfigureServer_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ConfigureServer_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ExportVideo_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed(), resourceCulture);
            }
        }
        
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ViewNotifications_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ViewNotifications_Denied(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_ViewNotifications_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_WatchLiveVideo_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_WatchLiveVideo_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_WatchPlaybackVideo_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_WatchPlaybackVideo_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ConfigureServer_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ExportVideo_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_ViewNotifications_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_WatchLiveVideo_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_WatchLiveVideo_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_WatchPlaybackVideo_Allowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_WatchPlaybackVideo_Allowed(), resourceCulture);
            }
        }

        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PermissionToolTip_Simple_WatchVideoHBW_NotAllowed(), resourceCulture);
            }
        }

        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackButton_BW(), resourceCulture);
            }
        }

        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackButton_Color(), resourceCulture);
            }
        }

        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackButton_High(), resourceCulture);
            }
        }

        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackButton_Live(), resourceCulture);
            }
        }

        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackButton_Low(), resourceCulture);
            }
        }

        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_FastForward(), resourceCulture);
            }
        }

        internal static string PlaybackTab_FrameStepForward {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_FrameStepForward(), resourceCulture);
            }
        }

        internal static string PlaybackTab_FrameStepReverse {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_FrameStepReverse(), resourceCulture);
            }
        }

        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_GoBack1Frame(), resourceCulture);
            }
        }

        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_GoForward1Frame(), resourceCulture);
            }
        }

        internal static string PlaybackTab_Pause {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_Pause(), resourceCulture);
            }
        }

        internal static string PlaybackTab_Play {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_Play(), resourceCulture);
            }
        }

        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_PlaybackSpeed(), resourceCulture);
            }
        }

        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_Record(), resourceCulture);
            }
        }

        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_Rewind(), resourceCulture);
            }
        }

        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_ToggleHigh(), resourceCulture);
            }
        }

        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_ToggleLive(), resourceCulture);
            }
        }

        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_ToggleLow(), resourceCulture);
            }
        }

        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTab_TogglePlayPause(), resourceCulture);
            }
        }

        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString(StringStore.Keys.PlaybackTabPage_UnableToRecordWhileRewinding(), resourceCulture);
            }
        }

        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString(StringStore.Keys.Polling_IntervalValidation_Days(), resourceCulture);
            }
        }

        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString(StringStore.Keys.Polling_IntervalValidation_Hours(), resourceCulture);
            }
        }

        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString(StringStore.Keys.Polling_IntervalValidation_Minutes(), resourceCulture);
            }
        }

        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString(StringStore.Keys.Polling_IntervalValidation_Seconds(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_BadAlarmLifecycle(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_DiagnosticInterval(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_DiagnosticLifeSpan(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_DiagnosticServiceSettings(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_DiagnosticStartTimeOfDay(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_EmailListenerPort(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_InvalidLifecycle(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_LifeSpanSettings(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_NotificationLifeSpan(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_NotificationRequestLifeSpan(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_NotificationServiceSettings(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_StatusBadFormat1(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_StatusOK(), resourceCulture);
            }
        }

        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingServiceTab_TcpListenerPort(), resourceCulture);
            }
        }

        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString(StringStore.Keys.PollingTabPage_SaveMessage(), resourceCulture);
            }
        }

        internal static string ProductNameWithVersion {
            get {
                return ResourceManager.GetString(StringStore.Keys.ProductNameWithVersion(), resourceCulture);
            }
        }

        internal static string Program_Connected {
            get {
                return ResourceManager.GetString(StringStore.Keys.Program_Connected(), resourceCulture);
            }
        }

        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString(StringStore.Keys.Program_ConnectToServer(), resourceCulture);
            }
        }

        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString(StringStore.Keys.Program_LoadingApplication(), resourceCulture);
            }
        }

        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString(StringStore.Keys.Program_LoggingOut(), resourceCulture);
            }
        }

        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString(StringStore.Keys.ProgressPopup_Progress(), resourceCulture);
            }
        }

        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString(StringStore.Keys.ProgressPopup_ProgressPopup(), resourceCulture);
            }
        }

        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString(StringStore.Keys.PTZ_CannotConnect(), resourceCulture);
            }
        }

        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString(StringStore.Keys.PTZ_LegacyConnectingToPTZ(), resourceCulture);
            }
        }

        internal static string PTZSequence_AreYouSureYouWantToDeleteSequence {
            get {
                return ResourceManager.GetString(StringStore.Keys.PTZSequence_AreYouSureYouWantToDeleteSequence(), resourceCulture);
            }
        }

        internal static string PTZSequence_ChooseAnotherSequenceName {
            get {
                return ResourceManager.GetString(StringStore.Keys.PTZSequence_ChooseAnotherSequenceName(), resourceCulture);
            }
        }
    }
}
