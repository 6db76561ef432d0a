namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {
        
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
        
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString("MessageBox_Abort", resourceCulture);
            }
        }
        
        internal static string MessageBox_DeviceNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_DeviceNameCantBeBlank", resourceCulture);
            }
        }
        
        internal static string MessageBox_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString("MessageBox_DeviceTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string MessageBox_FolderNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_FolderNameCantBeBlank", resourceCulture);
            }
        }
        
        internal static string MessageBox_FolderTitleAlreadyExists {
            get {
                return ResourceManager.GetString("MessageBox_FolderTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string MessageBox_GroupNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_GroupNameCantBeBlank", resourceCulture);
            }
        }
        
        internal static string MessageBox_InvalidDeviceName {
            get {
                return ResourceManager.GetString("MessageBox_InvalidDeviceName", resourceCulture);
            }
        }
        
        internal static string MessageBox_InvalidFolderName {
            get {
                return ResourceManager.GetString("MessageBox_InvalidFolderName", resourceCulture);
            }
        }
        
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString("MessageBox_Retry", resourceCulture);
            }
        }
        
        internal static string MessageBox_UserNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_UserNameCantBeBlank", resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_DeviceError {
            get {
                return ResourceManager.GetString("MessageBoxCaption_DeviceError", resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_Error {
            get {
                return ResourceManager.GetString("MessageBoxCaption_Error", resourceCulture);
            }
        }
        
        internal static string MessageBoxCaption_NameNotUnique {
            get {
                return ResourceManager.GetString("MessageBoxCaption_NameNotUnique", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator_AddDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator_AddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroup {
            get {
                return ResourceManager.GetString("Navigator_AddGroup", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_AddUser {
            get {
                return ResourceManager.GetString("Navigator_AddUser", resourceCulture);
            }
        }
        
        internal static string Navigator_BulkConfiguration {
            get {
                return ResourceManager.GetString("Navigator_BulkConfiguration", resourceCulture);
            }
        }
        
        internal static string Navigator_BulkFirmwareUpload {
            get {
                return ResourceManager.GetString("Navigator_BulkFirmwareUpload", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCamera {
            get {
                return ResourceManager.GetString("Navigator_ConfigureCamera", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator_ConfigureDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_Connect {
            get {
                return ResourceManager.GetString("Navigator_Connect", resourceCulture);
            }
        }
        
        internal static string Navigator_DatabaseBackup {
            get {
                return ResourceManager.GetString("Navigator_DatabaseBackup", resourceCulture);
            }
        }
        
        internal static string Navigator_DatabaseRestore {
            get {
                return ResourceManager.GetString("Navigator_DatabaseRestore", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCamera {
            get {
                return ResourceManager.GetString("Navigator_DeleteCamera", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator_DeleteDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString("Navigator_DeleteFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroup {
            get {
                return ResourceManager.GetString("Navigator_DeleteGroup", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator_DeleteIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteUser {
            get {
                return ResourceManager.GetString("Navigator_DeleteUser", resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator_GroupProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBook {
            get {
                return ResourceManager.GetString("Navigator_ImportAddressBook", resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsers {
            get {
                return ResourceManager.GetString("Navigator_IncludeDeactivatedUsers", resourceCulture);
            }
        }
        
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString("Navigator_Properties", resourceCulture);
            }
        }
        
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString("Navigator_RebootDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameCamera {
            get {
                return ResourceManager.GetString("Navigator_RenameCamera", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator_RenameDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString("Navigator_RenameFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameGroup {
            get {
                return ResourceManager.GetString("Navigator_RenameGroup", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUser {
            get {
                return ResourceManager.GetString("Navigator_RenameUser", resourceCulture);
            }
        }
        
        internal static string Navigator_RepairDevice {
            get {
                return ResourceManager.GetString("Navigator_RepairDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString("Navigator_RunDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunHealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string Navigator_Search {
            get {
                return ResourceManager.GetString("Navigator_Search", resourceCulture);
            }
        }
        
        internal static string Navigator_ShowUserList {
            get {
                return ResourceManager.GetString("Navigator_ShowUserList", resourceCulture);
            }
        }
        
        internal static string Navigator_Tasks {
            get {
                return ResourceManager.GetString("Navigator_Tasks", resourceCulture);
            }
        }
        
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString("Navigator_UploadFirmware", resourceCulture);
            }
        }
        
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString("Navigator_UserProperties", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_AnalyzingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_AnalyzingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_CameraDeletion {
            get {
                return ResourceManager.GetString("NavigatorPanel_CameraDeletion", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_CheckingAvailableDevices {
            get {
                return ResourceManager.GetString("NavigatorPanel_CheckingAvailableDevices", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ConnectionErrorAddressOrPort {
            get {
                return ResourceManager.GetString("NavigatorPanel_ConnectionErrorAddressOrPort", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ConnectionErrorCaption {
            get {
                return ResourceManager.GetString("NavigatorPanel_ConnectionErrorCaption", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeleteDevicePrompt {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeleteDevicePrompt", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeletingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeletingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeviceDeletion {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeviceDeletion", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_DeviceReconnecting {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeviceReconnecting", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ErrorWhileDeletingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ErrorWhileDeletingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("NavigatorPanel_FavoriteNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RebootPrompt {
            get {
                return ResourceManager.GetString("NavigatorPanel_RebootPrompt", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ReconnectingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ReconnectingToDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RepairingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_RepairingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RequestFailed {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestFailed", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestHandled", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_ResynchingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ResynchingToDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnostics", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingDiagnosticsError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnosticsError", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RetrievingProperties {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingProperties", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SearchEndOfListReached {
            get {
                return ResourceManager.GetString("NavigatorPanel_SearchEndOfListReached", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SearchItemNotFound {
            get {
                return ResourceManager.GetString("NavigatorPanel_SearchItemNotFound", resourceCulture);
            }
        }
        
        internal static string NavigatorPanel_SynchronizedToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_SynchronizedToDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_AuthenticationFailed {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AuthenticationFailed", resourceCulture);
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
        
        internal static string NavigatorTreeGrid_CameraSyncMsg {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncMsg", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_CameraSyncNotRequired {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequired", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_CameraSyncNotRequiredCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequiredCaption", resourceCulture);
            }
        }
        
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
        
        internal static string NavigatorTreeGrid_DeleteDeviceAllCameras {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceAllCameras", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteFolderCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteFolderCaption", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteThisDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeleteThisFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisFolder", resourceCulture);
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
        
        internal static string NavigatorTreeGrid_Device_RepairDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevice", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_RepairDeviceProgress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDeviceProgress", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_RepairDevicePrompt {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePrompt", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_RepairDevicePromptCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePromptCaption", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_StartRecording", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeviceNotFound {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceNotFound", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeviceSynchronized {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceSynchronized", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_FailedToConnectFormat {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectFormat", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_FailedToConnectToDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectToDevice", resourceCulture);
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
        
        internal static string NavigatorTreeGrid_ProxyError {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ProxyError", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Reboot01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Reboot01", resourceCulture);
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
        
        internal static string NavigatorTreeGrid_SocketConnectFailed {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_SocketConnectFailed", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_Timedout {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Timedout", resourceCulture);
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
        
        internal static string NavigatorTreeGrid_UpgradingDeviceConfiguration {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_UpgradingDeviceConfigurationComplete {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfigurationComplete", resourceCulture);
            }
        }
        
        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ViewSequence", resourceCulture);
            }
        }
        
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
        
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
            }
        }
        
        internal static string Network_NetworkSettingsChangedCaption {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedCaption", resourceCulture);
            }
        }
        
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }
        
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
        
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString("NodeType_DeviceNotification", resourceCulture);
            }
        }
        
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString("NodeType_Groups", resourceCulture);
            }
        }
        
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_RootDeviceFolder", resourceCulture);
            }
        }
        
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString("NodeType_Server", resourceCulture);
            }
        }
        
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString("NodeType_Users", resourceCulture);
            }
        }
        
        internal static string Notifier_Filters {
            get {
                return ResourceManager.GetString("Notifier_Filters", resourceCulture);
            }
        }
        
        internal static string Notifier_NoFilters {
            get {
                return ResourceManager.GetString("Notifier_NoFilters", resourceCulture);
            }
        }
        
        internal static string Notifier_NoFiltersSelected {
            get {
                return ResourceManager.GetString("Notifier_NoFiltersSelected", resourceCulture);
            }
        }
        
        internal static string Notifier_ShowHistoricData {
            get {
                return ResourceManager.GetString("Notifier_ShowHistoricData", resourceCulture);
            }
        }
        
        internal static string Notifier_UserLockedAtDevice {
            get {
                return ResourceManager.GetString("Notifier_UserLockedAtDevice", resourceCulture);
            }
        }
        
        internal static string Notifier_ViewStored {
            get {
                return ResourceManager.GetString("Notifier_ViewStored", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_AuthorizationDenied {
            get {
                return ResourceManager.GetString("NotifierPanel_AuthorizationDenied", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_CameraWasDeleted {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraWasDeleted", resourceCulture);
            }
        }
    }
}
