namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Standard_ru {
        
        /// <summary>
        ///   Looks up a localized string similar to Use pixel shader.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_UsePixelShader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lan network.
        /// </summary>
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString("MainStatusBar_Network", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keep aspect ratio.
        /// </summary>
        internal static string MainStatusBar_UserSettings_AspectRatio {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_AspectRatio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name.
        /// </summary>
        internal static string MainStatusBar_UserSettings_FirstName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        internal static string MainStatusBar_UserSettings_LastName {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifier Sound.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Notifier_Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Number.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone Number Ext.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone_Ext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview Sound.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Preview_Sound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Preferences.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Profile Info.
        /// </summary>
        internal static string MainStatusBar_UserSettings_UserProfileInfo {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_UserProfileInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find Matching.
        /// </summary>
        internal static string MatchingTextDialog_FindMatching {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatching", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Find Matching Text.
        /// </summary>
        internal static string MatchingTextDialog_FindMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_FindMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing Matching Text.
        /// </summary>
        internal static string MatchingTextDialog_MissingMatchingText {
            get {
                return ResourceManager.GetString("MatchingTextDialog_MissingMatchingText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Manager.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ConnectionManager {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ConnectionManager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denied Request.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_DeniedRequest {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_DeniedRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Force {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Force", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forcing Connection.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ForcingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_ForcingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max Connections Reached.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}\n\n {1} currently has a{2} connection open to request #{4} on {3} requested by {5}.\n\n To choose your connection type, please select a row below and then click Request or Force.\n\n A forced connection will close other connections to {0}.\n.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Connections to {0}.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_MessageLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a connection or row from above.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseSelectAConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Wait.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseWait {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Request {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Request", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Requesting Connection.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_RequestingConnection {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_RequestingConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are currently requesting non-live video streaming for {0}, but you have reached the device&apos;s max connection limit. Please close a playback window before requesting again.
        ///
        ///Thank you.
        ///
        ///.
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are currently requesting live and non-live video streaming for request #{0} on {1}. This was not completed due to the maximum stream connections to {1}.
        ///
        ///Please close a playback window and then try again.  To optimize your connections, assign one (1) user to open multiple playback windows if you do not need to support more than 3 live and 2 non-live connections.
        ///
        ///
        ///If you need additional support to stream {2} connections concurrently, please contact your representative to explore purchasing a SurePoint PMAC license upgrade.
        ///
        ///Note: Previews from the &apos;Encoder Server Setup&apos; window and calibrations for PTZ cameras also count against these limits.
        ///
        ///Thank you for your cooperation and understanding in this matter.
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}\nTry Reconnecting...\n.
        /// </summary>
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString("MessageBox_Abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection to {0} lost; retry again?.
        /// </summary>
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString("MessageBox_Retry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I cannot rename &apos;{0}&apos; to &apos;{1}&apos; because there is already a favorite with that name.
        ///
        ///Please try another name.
        /// </summary>
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("NavigatorPanel_FavoriteNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error running device diagnostic.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Diagnostics.
        /// </summary>
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding Device.
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding Device...
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevicedot {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure this PTZ Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_ConfigureCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this Camera from its device.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_DeleteCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename this Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_RenameCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string NavigatorTreeGrid_Delete01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Delete01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this device.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this device folder.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete this sequence.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure this device.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_ConfigureDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot this device.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RebootDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Recording.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_StartRecording {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_StartRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device {0} configuration could not be updated.  The device address specified ({1})is a duplicate address already used by device {2}.  
        ///
        ///Device address and port must be unique when saving device configuration changes.  Please change the device address to be different than any other devices on the network.  Then click OK to check the device configuration again..
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Camera Sequence.
        /// </summary>
        internal static string NavigatorTreeGrid_NewCameraSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Device Folder.
        /// </summary>
        internal static string NavigatorTreeGrid_NewDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_NewDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename this device.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename this device folder.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename this sequence.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Request Handled ({0}).
        /// </summary>
        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RequestHandled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run diagnostics.
        /// </summary>
        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RunDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect.  Retry connect to {0}?.
        /// </summary>
        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled request type ({0}).
        /// </summary>
        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnhandledRequest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View sequence.
        /// </summary>
        internal static string NavigatorTreeGrid_ViewSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ViewSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Favorites.
        /// </summary>
        internal static string NavPanel_Favorites {
            get {
                return ResourceManager.GetString("NavPanel_Favorites", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navigator.
        /// </summary>
        internal static string NavPanel_Navigator {
            get {
                return ResourceManager.GetString("NavPanel_Navigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Select Criteria.
        /// </summary>
        internal static string NavPanel_PleaseSelectCriteria {
            get {
                return ResourceManager.GetString("NavPanel_PleaseSelectCriteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        internal static string NavPanel_Show {
            get {
                return ResourceManager.GetString("NavPanel_Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Folders.
        /// </summary>
        internal static string NavPanel_ShowFolders {
            get {
                return ResourceManager.GetString("NavPanel_ShowFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Filters.
        /// </summary>
        internal static string NavPanelFavorites_ClearFilters {
            get {
                return ResourceManager.GetString("NavPanelFavorites_ClearFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Camera.
        /// </summary>
        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString("NodeType_Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Camera Notification.
        /// </summary>
        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString("NodeType_CameraNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Camera Sequence.
        /// </summary>
        internal static string NodeType_CameraSequence {
            get {
                return ResourceManager.GetString("NodeType_CameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Device.
        /// </summary>
        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString("NodeType_Device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Device Folder.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Device Notification.
        /// </summary>
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString("NodeType_DeviceNotification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString("NodeType_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root Device Folder.
        /// </summary>
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_RootDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fs Platform Server.
        /// </summary>
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString("NodeType_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString("NodeType_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledged.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge All....
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledged By: {0} (Ack on {1}).
        /// </summary>
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera/Sequence.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge ALL notifications?.
        /// </summary>
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Access.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTIFIER.
        /// </summary>
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString("NotifierPanel_Notifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time (Site).
        /// </summary>
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString("NotifierPanel_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed To Build Notification Sentence. Notifier Id =  {0}.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search All.
        /// </summary>
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString("NotifierPanel_What_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Live.
        /// </summary>
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString("NotifierPanel_What_ViewLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge.
        /// </summary>
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_Ack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access device by specific account.
        /// </summary>
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_AuthenticateLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Power restored.
        /// </summary>
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DevicePoweredUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to in slot {0}.
        /// </summary>
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_DiskFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Erased.
        /// </summary>
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString("NotifierSentenceBuilder_VideoErased", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString("NumericInputDialog_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Date.
        /// </summary>
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("OnDateTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge Notifications.
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configure Server.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export Video.
        /// </summary>
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Device Folders.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Devices.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Users and Permissions.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Device Diagnostics.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Disk Analysis.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Notifications.
        /// </summary>
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch Video.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch Video with HBW.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override.
        /// </summary>
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString("PermissionListControl_Override", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} data fetched as the result of change to the navigator content selection..
        /// </summary>
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString("PermissionMgmt_NavContentChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple.
        /// </summary>
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString("PermissionsModelEnum_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to acknowledge notifications..
        /// </summary>
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowing this user to configure the server will include the following permissions: Manage Users and Permissions, Manage Device Folders, Manage Devices, and Acknowledge Notifications..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to configure the server..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ConfigureServer_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to export video..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage device folders..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage device configurations..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage user permissions..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to view device disk analysis..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viewing notifications for Online and Onsite Notifications will include the Drill-Down and Acknowledge Notification permissions. Note: Viewing the Offline Duration and Video Availability notification types will also include Device Diagnostics..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [No permissions will change. Viewing all Security and Surveillance notifications includes Drill-Down and Acknowledge Notifications. Listing notifications in the Notifier Panel requires Drill-Down Viewing to be checked]. Viewing notifications for Security and Surveillance notifications includes the following permissions: Drill-Down and Acknowledge Notifications. Note: Selecting the Offline Duration or Video Availability notification code will also include Device Diagnostics..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_Denied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to view notifications..
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_ViewNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} \nNote: This option is only available when the user also has the WATCH VIDEO with HBW permission..
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to watch video..
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} \nNote: Selecting this option also automatically selects the WATCH VIDEO permission..
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to acknowledge notifications..
        /// </summary>
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowing this user to configure the server will include the following permissions: Manage Users and Permissions, Manage Device Folders, Manage Devices, and Acknowledge Notifications..
        /// </summary>
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ConfigureServer_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to export video..
        /// </summary>
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ExportVideo_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage device folders..
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage device configurations..
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to manage user permissions..
        /// </summary>
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This user will not be allowed to view device disk analysis..
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Viewing notifications for Online and Onsite Notifications will include the Drill-Down and Acknowledge Notification permissions. Note: Viewing the Offline Duration and Video Availability notification types will also include Device Diagnostics..
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_ViewNotifications_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} \nNote: This option is only available when the user also has the WATCH VIDEO with HBW permission..
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideo_Allowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} \nNote: Selecting this option also automatically selects the WATCH VIDEO permission..
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString("PermissionToolTip_Simple_WatchVideoHBW_NotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BW.
        /// </summary>
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString("PlaybackButton_BW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString("PlaybackButton_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString("PlaybackButton_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString("PlaybackButton_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString("PlaybackButton_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast Forward.
        /// </summary>
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString("PlaybackTab_FastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go Back 1 Frame.
        /// </summary>
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoBack1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go Forward 1 Frame.
        /// </summary>
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString("PlaybackTab_GoForward1Frame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Speed.
        /// </summary>
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString("PlaybackTab_PlaybackSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString("PlaybackTab_Record", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewind.
        /// </summary>
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString("PlaybackTab_Rewind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle High.
        /// </summary>
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Live.
        /// </summary>
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Low.
        /// </summary>
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString("PlaybackTab_ToggleLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Play/Pause.
        /// </summary>
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString("PlaybackTab_TogglePlayPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The time of day is not available while rewinding. \n \nTo resume playback by fast forwarding, please click the \ Fast Forward button now..
        /// </summary>
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString("PlaybackTabPage_UnableToRecordWhileRewinding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval must be at least 1 day.
        /// </summary>
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval must be at least 1 hour.
        /// </summary>
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval must be at least 1 minute.
        /// </summary>
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval must be at least 1 second.
        /// </summary>
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString("Polling_IntervalValidation_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Alarm Lifecycle.
        /// </summary>
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_BadAlarmLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interval.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Life Span.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diagnostic Service Settings.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Synchronize Diagnostics To Start At This Time Of Day.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString("PollingServiceTab_DiagnosticStartTimeOfDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Listener Port.
        /// </summary>
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_EmailListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid life cycle values.
        /// </summary>
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString("PollingServiceTab_InvalidLifecycle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Life Span Settings.
        /// </summary>
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_LifeSpanSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Life Span.
        /// </summary>
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Request Life Span.
        /// </summary>
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationRequestLifeSpan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notification Service Settings.
        /// </summary>
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString("PollingServiceTab_NotificationServiceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: {0}.
        /// </summary>
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusBadFormat1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status: OK.
        /// </summary>
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString("PollingServiceTab_StatusOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tcp Listener Port.
        /// </summary>
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString("PollingServiceTab_TcpListenerPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must restart the server in order for new settings take effect immediately.
        ///
        ///Save the changes now?.
        /// </summary>
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString("PollingTabPage_SaveMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected!.
        /// </summary>
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString("Program_Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to Server....
        /// </summary>
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString("Program_ConnectToServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading GalteBex Navigator.
        /// </summary>
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString("Program_LoadingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging Out.
        /// </summary>
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString("Program_LoggingOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString("ProgressPopup_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress Popup.
        /// </summary>
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString("ProgressPopup_ProgressPopup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to {0} for PTZ control.
        /// </summary>
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString("PTZ_CannotConnect", resourceCulture);
            }
        }
    }
}
