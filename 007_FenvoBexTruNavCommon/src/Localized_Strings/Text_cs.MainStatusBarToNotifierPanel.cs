namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {
        
        /// <summary>
        ///   Looks up a localized string similar to Logout.
        /// </summary>
        internal static string MainStatusBar_Logout {
            get {
                // The key string must match the resource name exactly, case included.
                // ResourceManager.GetString returns null when no culture in the fallback chain has
                // the key, so a renamed or missing entry gives null rather than an exception.
                return ResourceManager.GetString("MainStatusBar_Logout", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Machine Settings.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_Text", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Use Pixel Shaders.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_UsePixelShader {
            get {
                return ResourceManager.GetString("MainStatusBar_MachineSettings_UsePixelShader", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Network.
        /// </summary>
        internal static string MainStatusBar_Network {
            get {
                return ResourceManager.GetString("MainStatusBar_Network", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Aspect Ratio.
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
        ///   Looks up a localized string similar to Play Notifier Sound.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Notifier_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Notifier_Sound", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Phone Ext.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone_Ext {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Phone_Ext", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Play Preview Sound.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Preview_Sound {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Preview_Sound", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to User Settings.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Text {
            get {
                return ResourceManager.GetString("MainStatusBar_UserSettings_Text", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to User Profile Information.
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
        ///   Looks up a localized string similar to Matching Text.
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
        ///   Looks up a localized string similar to Maximum Connections Reached.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Header {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Header", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of allowable connections to the device &apos;{0}&apos; has been reached. To continue, either wait for a connection to become available, pick a connection to force, or cancel your request..
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Message {
            get {
                // This text has a {0} slot, so callers pass it through string.Format with one
                // argument. Supplying no argument throws FormatException. The escaped apostrophes
                // around the slot are part of the stored text.
                return ResourceManager.GetString("MaxConnectionsReachedDialog_Message", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to The maximum number of allowable connections to the device &apos;{0}&apos;, running software version &apos;{1}&apos;, has been reached. It could take upwards of a minute for your request to be processed.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_MessageLog {
            get {
                // This text takes two format arguments, {0} and {1}. A translation that drops one
                // of them still formats, but one that adds a {2} throws FormatException when only
                // two arguments are supplied.
                return ResourceManager.GetString("MaxConnectionsReachedDialog_MessageLog", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please select a connection to force..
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
        ///   Looks up a localized string similar to Maximum number of connections reached, transfer not allowed..
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed {
            get {
                return ResourceManager.GetString("MaxConnectionsReachedTransferNotAllowed", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to A maximum number {0} device connections reached..
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text {
            get {
                // The {0} slot in this text is filled by the caller. Formatting with no arguments
                // throws FormatException.
                return ResourceManager.GetString("MaxDeviceConnectionsReachedException_Text", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Abort.
        /// </summary>
        internal static string MessageBox_Abort {
            get {
                return ResourceManager.GetString("MessageBox_Abort", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Name Must Be Specified: A device name must be specified..
        /// </summary>
        internal static string MessageBox_DeviceNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_DeviceNameCantBeBlank", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Name Must Be Unique: The name {0} is already in use..
        /// </summary>
        internal static string MessageBox_DeviceTitleAlreadyExists {
            get {
                // The name goes into the {0} slot. The text before the colon reads like a title,
                // but it is stored as part of the same single string.
                return ResourceManager.GetString("MessageBox_DeviceTitleAlreadyExists", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Folder Name Must Be Specified: A folder name must be specified..
        /// </summary>
        internal static string MessageBox_FolderNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_FolderNameCantBeBlank", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Folder Name Must Be Unique: The name {0} is already in use..
        /// </summary>
        internal static string MessageBox_FolderTitleAlreadyExists {
            get {
                // This has the same {0} layout as the device message above. Both resources need
                // one argument each.
                return ResourceManager.GetString("MessageBox_FolderTitleAlreadyExists", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Group Name Must Be Specified: A group name must be specified..
        /// </summary>
        internal static string MessageBox_GroupNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_GroupNameCantBeBlank", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid device name.
        /// </summary>
        internal static string MessageBox_InvalidDeviceName {
            get {
                return ResourceManager.GetString("MessageBox_InvalidDeviceName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Invalid folder name.
        /// </summary>
        internal static string MessageBox_InvalidFolderName {
            get {
                return ResourceManager.GetString("MessageBox_InvalidFolderName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Retry.
        /// </summary>
        internal static string MessageBox_Retry {
            get {
                return ResourceManager.GetString("MessageBox_Retry", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to User Name Must Be Specified: A user name must be specified..
        /// </summary>
        internal static string MessageBox_UserNameCantBeBlank {
            get {
                return ResourceManager.GetString("MessageBox_UserNameCantBeBlank", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Error.
        /// </summary>
        internal static string MessageBoxCaption_DeviceError {
            get {
                return ResourceManager.GetString("MessageBoxCaption_DeviceError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string MessageBoxCaption_Error {
            get {
                return ResourceManager.GetString("MessageBoxCaption_Error", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Name Not Unique.
        /// </summary>
        internal static string MessageBoxCaption_NameNotUnique {
            get {
                return ResourceManager.GetString("MessageBoxCaption_NameNotUnique", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add Device....
        /// </summary>
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator_AddDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add Folder....
        /// </summary>
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator_AddFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add Group....
        /// </summary>
        internal static string Navigator_AddGroup {
            get {
                return ResourceManager.GetString("Navigator_AddGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add IP Cameras....
        /// </summary>
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Add User....
        /// </summary>
        internal static string Navigator_AddUser {
            get {
                return ResourceManager.GetString("Navigator_AddUser", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bulk Configuration.
        /// </summary>
        internal static string Navigator_BulkConfiguration {
            get {
                return ResourceManager.GetString("Navigator_BulkConfiguration", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Bulk Firmware Upload.
        /// </summary>
        internal static string Navigator_BulkFirmwareUpload {
            get {
                return ResourceManager.GetString("Navigator_BulkFirmwareUpload", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Configure Camera....
        /// </summary>
        internal static string Navigator_ConfigureCamera {
            get {
                return ResourceManager.GetString("Navigator_ConfigureCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Configure Device....
        /// </summary>
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator_ConfigureDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string Navigator_Connect {
            get {
                return ResourceManager.GetString("Navigator_Connect", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Database Backup to Computer.
        /// </summary>
        internal static string Navigator_DatabaseBackup {
            get {
                return ResourceManager.GetString("Navigator_DatabaseBackup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Database Restore from Computer.
        /// </summary>
        internal static string Navigator_DatabaseRestore {
            get {
                return ResourceManager.GetString("Navigator_DatabaseRestore", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Camera....
        /// </summary>
        internal static string Navigator_DeleteCamera {
            get {
                return ResourceManager.GetString("Navigator_DeleteCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Device....
        /// </summary>
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator_DeleteDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Folder....
        /// </summary>
        internal static string Navigator_DeleteFolder {
            get {
                return ResourceManager.GetString("Navigator_DeleteFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Group....
        /// </summary>
        internal static string Navigator_DeleteGroup {
            get {
                return ResourceManager.GetString("Navigator_DeleteGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete IP Cameras....
        /// </summary>
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator_DeleteIpCameras", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete User....
        /// </summary>
        internal static string Navigator_DeleteUser {
            get {
                return ResourceManager.GetString("Navigator_DeleteUser", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Group Properties.
        /// </summary>
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator_GroupProperties", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Address Book Import/Export.
        /// </summary>
        internal static string Navigator_ImportAddressBook {
            get {
                return ResourceManager.GetString("Navigator_ImportAddressBook", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Include Deactivated Users.
        /// </summary>
        internal static string Navigator_IncludeDeactivatedUsers {
            get {
                return ResourceManager.GetString("Navigator_IncludeDeactivatedUsers", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString("Navigator_Properties", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reboot Device....
        /// </summary>
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString("Navigator_RebootDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Camera....
        /// </summary>
        internal static string Navigator_RenameCamera {
            get {
                return ResourceManager.GetString("Navigator_RenameCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Device....
        /// </summary>
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator_RenameDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Folder....
        /// </summary>
        internal static string Navigator_RenameFolder {
            get {
                return ResourceManager.GetString("Navigator_RenameFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Group....
        /// </summary>
        internal static string Navigator_RenameGroup {
            get {
                return ResourceManager.GetString("Navigator_RenameGroup", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename User....
        /// </summary>
        internal static string Navigator_RenameUser {
            get {
                return ResourceManager.GetString("Navigator_RenameUser", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Repair Device....
        /// </summary>
        internal static string Navigator_RepairDevice {
            get {
                return ResourceManager.GetString("Navigator_RepairDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run Disk Analysis.
        /// </summary>
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString("Navigator_RunDiskAnalysis", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run Health Diagnostics.
        /// </summary>
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunHealthDiagnostics", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string Navigator_Search {
            get {
                return ResourceManager.GetString("Navigator_Search", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show User List.
        /// </summary>
        internal static string Navigator_ShowUserList {
            get {
                return ResourceManager.GetString("Navigator_ShowUserList", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        internal static string Navigator_Tasks {
            get {
                return ResourceManager.GetString("Navigator_Tasks", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Upload Firmware....
        /// </summary>
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString("Navigator_UploadFirmware", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to User Properties.
        /// </summary>
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString("Navigator_UserProperties", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Analyzing device....
        /// </summary>
        internal static string NavigatorPanel_AnalyzingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_AnalyzingDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Camera Deletion.
        /// </summary>
        internal static string NavigatorPanel_CameraDeletion {
            get {
                return ResourceManager.GetString("NavigatorPanel_CameraDeletion", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Checking available devices....
        /// </summary>
        internal static string NavigatorPanel_CheckingAvailableDevices {
            get {
                return ResourceManager.GetString("NavigatorPanel_CheckingAvailableDevices", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to The device IP address and port should be specified..
        /// </summary>
        internal static string NavigatorPanel_ConnectionErrorAddressOrPort {
            get {
                return ResourceManager.GetString("NavigatorPanel_ConnectionErrorAddressOrPort", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Connection Error.
        /// </summary>
        internal static string NavigatorPanel_ConnectionErrorCaption {
            get {
                return ResourceManager.GetString("NavigatorPanel_ConnectionErrorCaption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Deleting the device will remove the device from the navigator and delete all content recorded from the device.\r\nClick OK to continue..
        /// </summary>
        internal static string NavigatorPanel_DeleteDevicePrompt {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeleteDevicePrompt", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Deleting device....
        /// </summary>
        internal static string NavigatorPanel_DeletingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeletingDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Deletion.
        /// </summary>
        internal static string NavigatorPanel_DeviceDeletion {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeviceDeletion", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Please wait while connection is re-established....
        /// </summary>
        internal static string NavigatorPanel_DeviceReconnecting {
            get {
                return ResourceManager.GetString("NavigatorPanel_DeviceReconnecting", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error while deleting device. Device was not deleted..
        /// </summary>
        internal static string NavigatorPanel_ErrorWhileDeletingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ErrorWhileDeletingDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Favorite not renamed because the name isn&apos;t unique in the database. Name has been reverted to the previous name..
        /// </summary>
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString("NavigatorPanel_FavoriteNotRenamedBecauseNotUnique", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to The device is about to reboot.
        ///The reboot will take 2-3 minutes..
        /// </summary>
        internal static string NavigatorPanel_RebootPrompt {
            get {
                return ResourceManager.GetString("NavigatorPanel_RebootPrompt", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reconnecting to device....
        /// </summary>
        internal static string NavigatorPanel_ReconnectingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ReconnectingToDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Repairing device....
        /// </summary>
        internal static string NavigatorPanel_RepairingDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_RepairingDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request failed..
        /// </summary>
        internal static string NavigatorPanel_RequestFailed {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestFailed", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request handled..
        /// </summary>
        internal static string NavigatorPanel_RequestHandled {
            get {
                return ResourceManager.GetString("NavigatorPanel_RequestHandled", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Resynching to device....
        /// </summary>
        internal static string NavigatorPanel_ResynchingToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_ResynchingToDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Retrieving diagnostics....
        /// </summary>
        internal static string NavigatorPanel_RetrievingDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnostics", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Error retrieving diagnostics..
        /// </summary>
        internal static string NavigatorPanel_RetrievingDiagnosticsError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingDiagnosticsError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Retrieving properties....
        /// </summary>
        internal static string NavigatorPanel_RetrievingProperties {
            get {
                return ResourceManager.GetString("NavigatorPanel_RetrievingProperties", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while running diagnostics..
        /// </summary>
        internal static string NavigatorPanel_RunDiagnosticError {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnosticError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Running diagnostics....
        /// </summary>
        internal static string NavigatorPanel_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorPanel_RunDiagnostics", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Search for &apos;{0}&apos;: End of list reached, item not found..
        /// </summary>
        internal static string NavigatorPanel_SearchEndOfListReached {
            get {
                // The search text fills {0}. A search text that contains braces is safe here
                // because it is an argument, not part of the format string.
                return ResourceManager.GetString("NavigatorPanel_SearchEndOfListReached", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No results for &apos;{0}&apos;..
        /// </summary>
        internal static string NavigatorPanel_SearchItemNotFound {
            get {
                // This text has a single {0} slot for the search text, the same as the end-of-list
                // message.
                return ResourceManager.GetString("NavigatorPanel_SearchItemNotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Synchronized to device..
        /// </summary>
        internal static string NavigatorPanel_SynchronizedToDevice {
            get {
                return ResourceManager.GetString("NavigatorPanel_SynchronizedToDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Adding device....
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Adding device....
        /// </summary>
        internal static string NavigatorTreeGrid_AddingDevicedot {
            // This key holds the same text as NavigatorTreeGrid_AddingDevice. The two are separate
            // resources, so each must be translated on its own, and merging them changes which key
            // callers look up.
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AddingDevicedot", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Authentication failed..
        /// </summary>
        internal static string NavigatorTreeGrid_AuthenticationFailed {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_AuthenticationFailed", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Configure Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_ConfigureCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_ConfigureCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_DeleteCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_DeleteCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_Camera_RenameCamera {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Camera_RenameCamera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Synching camera ....
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncMsg {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncMsg", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Camera Synch not required.
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncNotRequired {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequired", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Synch Camera.
        /// </summary>
        internal static string NavigatorTreeGrid_CameraSyncNotRequiredCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_CameraSyncNotRequiredCaption", resourceCulture);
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
        ///   Looks up a localized string similar to Delete the device.
        ///The device will be removed from the navigator and all content recorded from the device will be deleted to the Trash can..
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Deleting the device will also delete all the cameras on the device.
        ///Any recordings associated with these cameras will be moved to the Trash can..
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceAllCameras {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceAllCameras", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Device.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceCaption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to device folder.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteDeviceFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Delete Folder.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteFolderCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteFolderCaption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete the Named Sequence: {0} ?.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteSequence {
            get {
                // The sequence name fills {0}. The question mark after the slot is part of the
                // stored text.
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteSequence", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this device?.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteThisDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this folder?.
        /// </summary>
        internal static string NavigatorTreeGrid_DeleteThisFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeleteThisFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Configure Device.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_ConfigureDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_ConfigureDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reboot Device.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RebootDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RebootDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Repair Device.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reparing Device....
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDeviceProgress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDeviceProgress", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This will repair the device by power cycling it. The program will re-connect to it afterwards assuming that the IP address does not change. Are you sure you want to repair the device?.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevicePrompt {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePrompt", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Repair Device Prompt.
        /// </summary>
        internal static string NavigatorTreeGrid_Device_RepairDevicePromptCaption {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Device_RepairDevicePromptCaption", resourceCulture);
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
        ///   Looks up a localized string similar to Device not found!\r\nCheck to make sure the device is powered and connected to the network before attempting to add it again..
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceNotFound {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceNotFound", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Synchronized to device..
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceSynchronized {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceSynchronized", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Another device with the same device address already exists.
        ///
        ///This could indicate a duplicate installation..
        /// </summary>
        internal static string NavigatorTreeGrid_DeviceTheSameDeviceAddress {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_DeviceTheSameDeviceAddress", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect: {0}.
        /// </summary>
        internal static string NavigatorTreeGrid_FailedToConnectFormat {
            get {
                // The caller supplies the failure detail for the {0} slot.
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectFormat", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect to device..
        /// </summary>
        internal static string NavigatorTreeGrid_FailedToConnectToDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_FailedToConnectToDevice", resourceCulture);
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
        ///   Looks up a localized string similar to Proxy Error - please check your network settings..
        /// </summary>
        internal static string NavigatorTreeGrid_ProxyError {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_ProxyError", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Reboot.
        /// </summary>
        internal static string NavigatorTreeGrid_Reboot01 {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Reboot01", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Device.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDevice {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename Device folder.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameDeviceFolder {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameDeviceFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        internal static string NavigatorTreeGrid_RenameSequence {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RenameSequence", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Request handled..
        /// </summary>
        internal static string NavigatorTreeGrid_RequestHandled {
            get {
                // This text matches NavigatorPanel_RequestHandled, but it is a separate key and
                // can be translated differently.
                return ResourceManager.GetString("NavigatorTreeGrid_RequestHandled", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Run Diagnostics.
        /// </summary>
        internal static string NavigatorTreeGrid_RunDiagnostics {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_RunDiagnostics", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to {0}:Failed to connect to the device..
        /// </summary>
        internal static string NavigatorTreeGrid_SocketConnectFailed {
            get {
                // Here {0} sits at the very start of the text, before the colon. Translations have
                // to keep a {0} somewhere, but its position can move.
                return ResourceManager.GetString("NavigatorTreeGrid_SocketConnectFailed", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to request timedout..
        /// </summary>
        internal static string NavigatorTreeGrid_Timedout {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_Timedout", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to the device. Please verify blade is powered on and available on the network. Looking for device with sequencer id {0} &amp; blade id {1}.
        /// </summary>
        internal static string NavigatorTreeGrid_UnableToConnect {
            get {
                // This text takes two ordered arguments, {0} and {1}. Swapping them in a
                // translation keeps the meaning only if the slot numbers travel with their words.
                return ResourceManager.GetString("NavigatorTreeGrid_UnableToConnect", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Unhandled request..
        /// </summary>
        internal static string NavigatorTreeGrid_UnhandledRequest {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UnhandledRequest", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Upgrading device configuration.
        ///Please wait while device is re-synched and Server is restarted.
        ///Note: This operation will take several minutes..
        /// </summary>
        internal static string NavigatorTreeGrid_UpgradingDeviceConfiguration {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfiguration", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Upgrading device configuration.
        ///Please wait while Server is restarted.
        ///Note: This operation will take several minutes..
        /// </summary>
        internal static string NavigatorTreeGrid_UpgradingDeviceConfigurationComplete {
            get {
                return ResourceManager.GetString("NavigatorTreeGrid_UpgradingDeviceConfigurationComplete", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Edit Named Sequence.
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
        ///   Looks up a localized string similar to Please select a filter criteria..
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
        ///   Looks up a localized string similar to Network Settings Changed.
        /// </summary>
        internal static string Network_NetworkSettingsChangedCaption {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedCaption", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Network settings have been changed.
        ///Restart the application for the Changes to take affect..
        /// </summary>
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string NodeType_Camera {
            get {
                return ResourceManager.GetString("NodeType_Camera", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Camera Notification.
        /// </summary>
        internal static string NodeType_CameraNotification {
            get {
                return ResourceManager.GetString("NodeType_CameraNotification", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device.
        /// </summary>
        internal static string NodeType_Device {
            get {
                return ResourceManager.GetString("NodeType_Device", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Folder.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString("NodeType_DeviceFolder", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Notification.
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
        ///   Looks up a localized string similar to Server.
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
        ///   Looks up a localized string similar to Filters.
        /// </summary>
        internal static string Notifier_Filters {
            get {
                return ResourceManager.GetString("Notifier_Filters", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Notifier Filters : 0.
        /// </summary>
        internal static string Notifier_NoFilters {
            get {
                // The 0 in this text is literal, not a {0} slot. Running it through string.Format
                // with arguments leaves it unchanged.
                return ResourceManager.GetString("Notifier_NoFilters", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to No Filters Selected.
        /// </summary>
        internal static string Notifier_NoFiltersSelected {
            get {
                return ResourceManager.GetString("Notifier_NoFiltersSelected", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Show Historic Data.
        /// </summary>
        internal static string Notifier_ShowHistoricData {
            get {
                return ResourceManager.GetString("Notifier_ShowHistoricData", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to At Device.
        /// </summary>
        internal static string Notifier_UserLockedAtDevice {
            get {
                return ResourceManager.GetString("Notifier_UserLockedAtDevice", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to View Stored.
        /// </summary>
        internal static string Notifier_ViewStored {
            get {
                return ResourceManager.GetString("Notifier_ViewStored", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Acknowledge All.
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgeAll", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Acknowledged By.
        /// </summary>
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString("NotifierPanel_AcknowledgedBy", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Authorization Denied: No permission to perform this action..
        /// </summary>
        internal static string NotifierPanel_AuthorizationDenied {
            get {
                return ResourceManager.GetString("NotifierPanel_AuthorizationDenied", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Camera Name.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to One or more tagged cameras were deleted from the list..
        /// </summary>
        internal static string NotifierPanel_CameraWasDeleted {
            get {
                return ResourceManager.GetString("NotifierPanel_CameraWasDeleted", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to One or more tagged cameras don&apos;t support playback video. Playback won&apos;t be attempted..
        /// </summary>
        internal static string NotifierPanel_CantWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("NotifierPanel_CantWatchPlaybackVideo", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to This action will clear all notifications records from the list.
        ///
        ///Are you sure you want to clear all notifications?.
        /// </summary>
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString("NotifierPanel_ConfirmAcknowledgeAll", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Device Name.
        /// </summary>
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString("NotifierPanel_DeviceName", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Access Denied.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString("NotifierPanel_NoAccess", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized string similar to Notification Code.
        /// </summary>
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString("NotifierPanel_NotificationCode", resourceCulture);
            }
        }
    }
}
