namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Preview....
        /// </summary>
        internal static string Navigator_ScenePreview {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ScenePreview, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Re&amp;name Scene....
        /// </summary>
        internal static string Navigator_SceneRename {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_SceneRename, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Settings....
        /// </summary>
        internal static string Navigator_Settings {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_Settings, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string Navigator_SpeakerPlayRelayCaption {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_SpeakerPlayRelayCaption, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Synchronize camera(s) with server....
        /// </summary>
        internal static string Navigator_SyncWithServer {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_SyncWithServer, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Dashboard.
        /// </summary>
        internal static string Navigator_ToolStripMenuDashboard {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuDashboard, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Event Analysis.
        /// </summary>
        internal static string Navigator_ToolStripMenuEventAnalysis {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuEventAnalysis, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Create directory....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemAddFolder {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemAddFolder, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;ANPR....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemAnprConfig {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemAnprConfig, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Ar&amp;m....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemArm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemArm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Arm All.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemArmAll {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemArmAll, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Arm Away.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemArmAway {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemArmAway, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Arm S&amp;tay....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemArmStay {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemArmStay, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Assign to Event Monito&amp;r....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemAssignToEventMonitor {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemAssignToEventMonitor, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Notify Selected Users....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemAssignToEventNotification {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemAssignToEventNotification, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Set Camera Password to Defaults....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemCameraDefaultPasswordSet {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemCameraDefaultPasswordSet, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Navigation Tree Color....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemColor {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemColor, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to De&amp;activate selected users....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemDeactivateUser {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemDeactivateUser, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemDeleteFolder {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemDeleteFolder, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Disarm.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemDisArm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemDisArm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Disarm All.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemDisArmAll {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemDisArmAll, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Global arm all alarm areas....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemGlobalArm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemGlobalArm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Global Disarm all alarm areas....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemGlobalDisArm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemGlobalDisArm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Merge with Cameras....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemLinkedCameras {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemLinkedCameras, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Display Device Status Table....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemNetworkDeviceStatus {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemNetworkDeviceStatus, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemRenameFolder {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemRenameFolder, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Bulk Configuration....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemServerTasksBulkConfiguration {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemServerTasksBulkConfiguration, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Bulk Firmware Upload.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Show &amp;User List....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemShowUserList {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemShowUserList, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Tasks....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemTasks {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemTasks, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;Export User List....
        /// </summary>
        internal static string Navigator_ToolStripMenuItemUserListExport {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuItemUserListExport, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to F&amp;orce Selected Users to Log Off....
        /// </summary>
        internal static string Navigator_toolStripMenuItemUsersLogoutEverone {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_toolStripMenuItemUsersLogoutEverone, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Recurring Task.
        /// </summary>
        internal static string Navigator_ToolStripMenuRecurringTask {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_ToolStripMenuRecurringTask, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it exceeds the number of licensed Lorreria cameras..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseExceededLorreriaLicenses {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseExceededLorreriaLicenses, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it exceeds the number of licensed third party cameras..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseExceededThirdPartyLicenses {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseExceededThirdPartyLicenses, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has expired..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseLicenseExpired {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseLicenseExpired, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has an invalid status..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseLicenseHasInvalidStatus {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseLicenseHasInvalidStatus, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has been locked..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseLicenseLocked {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseLicenseLocked, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it is missing a license..
        /// </summary>
        internal static string Navigator_TooltipCameraDisabledBecauseLicenseMissing {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipCameraDisabledBecauseLicenseMissing, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Number of event related actions..
        /// </summary>
        internal static string Navigator_TooltipTriggerActions {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipTriggerActions, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Number of output relays on NVR hardware..
        /// </summary>
        internal static string Navigator_TooltipTriggerOutputs {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_TooltipTriggerOutputs, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Upload Firmware.
        /// </summary>
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_UploadFirmware, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to P&amp;roperties....
        /// </summary>
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_UserProperties, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Websites.
        /// </summary>
        internal static string Navigator_Websites {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_Websites, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to &amp;URL....
        /// </summary>
        internal static string Navigator_WebsiteUrl {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Navigator_WebsiteUrl, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to This operation will remove the camera from GalteBex NVR 10 and delete all related recordings. This device will be permanently deleted from the system. Are you sure?.
        /// </summary>
        internal static string NavigatorDeleteIpCamera_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDeleteIpCamera_MessageBoxWarningBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to This operation will remove selected cameras from GalteBex NVR 10 and delete all related recordings. These devices will be permanently deleted from the system. Are you sure?.
        /// </summary>
        internal static string NavigatorDeleteIpCameras_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDeleteIpCameras_MessageBoxWarningBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it exceeds the number of licensed cameras..
        /// </summary>
        internal static string NavigatorDevice_LicenseExceeded {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseExceeded, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it exceeds the number of licensed Lorreria cameras..
        /// </summary>
        internal static string NavigatorDevice_LicenseExceededLorreriaCameras {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseExceededLorreriaCameras, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it exceeds the number of licensed third party cameras..
        /// </summary>
        internal static string NavigatorDevice_LicenseExceededThirdPartyCameras {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseExceededThirdPartyCameras, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has expired..
        /// </summary>
        internal static string NavigatorDevice_LicenseExpired {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseExpired, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has an invalid status..
        /// </summary>
        internal static string NavigatorDevice_LicenseInvalid {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseInvalid, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because its license has been locked..
        /// </summary>
        internal static string NavigatorDevice_LicenseLocked {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseLocked, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The camera has been disabled because it is missing a license..
        /// </summary>
        internal static string NavigatorDevice_LicenseMissing {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_LicenseMissing, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Sync with server.
        /// </summary>
        internal static string NavigatorDevice_SyncWithServerCaption {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_SyncWithServerCaption, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Are you sure? This will overwrite settings of all cameras added on this client with camera settings on the server. Some settings can&apos;t be overwritten, if  stream resolution, frame rate or address is different..
        /// </summary>
        internal static string NavigatorDevice_SyncWithServerMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorDevice_SyncWithServerMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Access Control Panels.
        /// </summary>
        internal static string NavigatorImportedHeader_AccessControlPanelFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_AccessControlPanelFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Decoders.
        /// </summary>
        internal static string NavigatorImportedHeader_DecoderFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_DecoderFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Intrusion Panels.
        /// </summary>
        internal static string NavigatorImportedHeader_IntrusionPanelFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_IntrusionPanelFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Logical Views.
        /// </summary>
        internal static string NavigatorImportedHeader_LogicalViewFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_LogicalViewFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Maps.
        /// </summary>
        internal static string NavigatorImportedHeader_MapFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_MapFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Network Switches.
        /// </summary>
        internal static string NavigatorImportedHeader_NetworkSwitchFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_NetworkSwitchFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to People Counters.
        /// </summary>
        internal static string NavigatorImportedHeader_PeopleCountViewFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_PeopleCountViewFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Speakers.
        /// </summary>
        internal static string NavigatorImportedHeader_SpeakerFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_SpeakerFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Websites.
        /// </summary>
        internal static string NavigatorImportedHeader_WebsiteFolderTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorImportedHeader_WebsiteFolderTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Are you sure you want to force logout all users?.
        /// </summary>
        internal static string NavigatorUser_MessageBoxForceLogoutAllMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorUser_MessageBoxForceLogoutAllMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Confirm Logout All Users.
        /// </summary>
        internal static string NavigatorUser_MessageBoxForceLogoutCaption {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NavigatorUser_MessageBoxForceLogoutCaption, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to In order to apply changes, you need to log out and relaunch the application..
        /// </summary>
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Network_NetworkSettingsChangedMsg, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The e-mail notification is limited to one every minute..
        /// </summary>
        internal static string NotificationFormServerNotifications_EmailNotificationSpamFilter {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationFormServerNotifications_EmailNotificationSpamFilter, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The following Access Control Success Notification has been received.
        ///
        ///Title: Access Panel User (Badge) Success&lt;br/&gt; 
        ///{1}
        ///.
        /// </summary>
        internal static string NotificationProcessor_AccessPortalEmailBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_AccessPortalEmailBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to ALARM started.
        /// </summary>
        internal static string NotificationProcessor_AlarmStarted {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_AlarmStarted, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to ALARM stopped.
        /// </summary>
        internal static string NotificationProcessor_AlarmStopped {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_AlarmStopped, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to {4}&lt;br /&gt;
        ///Event occurred at: {1}&lt;br /&gt;
        ///Server time &amp; Date: {1}&lt;br /&gt;
        ///Sent at: {2}&lt;br /&gt;
        ///.
        /// </summary>
        internal static string NotificationProcessor_EmailBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string NotificationProcessor_EmailBodyCameras {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailBodyCameras, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to This is an automated message, please do not reply..
        /// </summary>
        internal static string NotificationProcessor_EmailBodyDoNotReplyMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailBodyDoNotReplyMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to {0} {1} - Alert.
        /// </summary>
        internal static string NotificationProcessor_EmailSubject {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailSubject, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert for Access Success: {3}.
        /// </summary>
        internal static string NotificationProcessor_EmailSubjectAccessPortal {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailSubjectAccessPortal, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Intrusion alert: {3}.
        /// </summary>
        internal static string NotificationProcessor_EmailSubjectIntrusionPanel {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailSubjectIntrusionPanel, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Network Switch Notification: {3}.
        /// </summary>
        internal static string NotificationProcessor_EmailSubjectNetworkSwitch {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailSubjectNetworkSwitch, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert for Access Success: {3}.
        /// </summary>
        internal static string NotificationProcessor_EmailSubjectTrulogix {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_EmailSubjectTrulogix, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The following Intrusion Alarm has been received.
        ///
        ///Title: {1} Input Contact&lt;br/&gt; 
        ///{2}
        ///.
        /// </summary>
        internal static string NotificationProcessor_IntrusionPanelEmailBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_IntrusionPanelEmailBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to MOTION started.
        /// </summary>
        internal static string NotificationProcessor_MotionStarted {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_MotionStarted, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to MOTION stopped.
        /// </summary>
        internal static string NotificationProcessor_MotionStopped {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_MotionStopped, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to The following Network Switch Notification has been received:
        ///Title: {1} {2}&lt;br/&gt; 
        ///{5}
        ///.
        /// </summary>
        internal static string NotificationProcessor_NetworkSwitchEmailBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_NetworkSwitchEmailBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to One or more alarms.
        /// </summary>
        internal static string NotificationProcessor_OhAlarms {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_OhAlarms, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to the arming alarm.
        /// </summary>
        internal static string NotificationProcessor_OhArmingAlarm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_OhArmingAlarm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to the disarming alarm.
        /// </summary>
        internal static string NotificationProcessor_OhDisarmingAlarm {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_OhDisarmingAlarm, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to VIDEOLOSS started.
        /// </summary>
        internal static string NotificationProcessor_VideolossStarted {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_VideolossStarted, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to VIDEOLOSS stopped.
        /// </summary>
        internal static string NotificationProcessor_VideolossStopped {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationProcessor_VideolossStopped, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Limit notification to the server&apos;s central in the below time:.
        /// </summary>
        internal static string NotificationSettings_SpamFilter {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationSettings_SpamFilter, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Limit notification to one every {0} minute(s).
        /// </summary>
        internal static string NotificationSettings_SpamFilterNote {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotificationSettings_SpamFilterNote, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enable Notifications for Current User.
        /// </summary>
        internal static string Notifier_CheckBoxTextUserNotifications {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.Notifier_CheckBoxTextUserNotifications, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Unhandled notification column.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.NotifierPanel_UnhandledColumn, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string OperationTimeOut_Message {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.OperationTimeOut_Message, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enable Service.
        /// </summary>
        internal static string ParkingManagement_Enable {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_Enable, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Only service enabled cameras are able to connect to the service..
        /// </summary>
        internal static string ParkingManagement_EnableSettingsMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_EnableSettingsMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to When analytic alert occurs in the last defined minutes, no new notification will be triggered, only parking zone count will be updated..
        /// </summary>
        internal static string ParkingManagement_SearchTimespan {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_SearchTimespan, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Parking Management.
        /// </summary>
        internal static string ParkingManagement_Title {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_Title, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Use camera search to update count when analytic alert occurs for undefined vehicle moving in/out..
        /// </summary>
        internal static string ParkingManagement_UseCameraSearch {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_UseCameraSearch, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to If the analytic notification is disabled, you still can see the notification on log table..
        /// </summary>
        internal static string ParkingManagement_UseNotifications {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingManagement_UseNotifications, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert on threshold {0} for Parking {3}.
        /// </summary>
        internal static string ParkingZoneThresholdAlert_EmailSubject {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneThresholdAlert_EmailSubject, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to One ore more cameras have to be selected..
        /// </summary>
        internal static string ParkingZoneView_CameraListErrorRequired {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneView_CameraListErrorRequired, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Configure.
        /// </summary>
        internal static string ParkingZoneView_Configure {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneView_Configure, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to This will update the settings of the parking zone on selected cameras. Settings that can not be updated (i.e. resolution, frame rate, address are different) will be ignored..
        /// </summary>
        internal static string ParkingZoneView_InstructionsUpdate {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneView_InstructionsUpdate, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to In (Entry Camera), Out (Exit Camera), In/Out (Bidirectional Camera).
        /// </summary>
        internal static string ParkingZoneView_LabelCameraMode {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneView_LabelCameraMode, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert on threshold {0} for Parking {3}. This alert will be triggered only one time..
        /// </summary>
        internal static string ParkingZoneView_ThresholdAlertMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.ParkingZoneView_ThresholdAlertMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        internal static string PeopleCaption_LabelTitleTooltip {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCaption_LabelTitleTooltip, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Current count.
        /// </summary>
        internal static string PeopleCount_CurrentCount {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCount_CurrentCount, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Invalid logo image uploaded. Please upload a valid image..
        /// </summary>
        internal static string PeopleCount_CustomLogoErrorMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCount_CustomLogoErrorMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Close counting.
        /// </summary>
        internal static string PeopleCountCaption_LabelCloseTooltip {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountCaption_LabelCloseTooltip, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Current Count : {3} 
        ///Event occurred at: {1}
        ///Server time &amp; Date: {1}
        ///Sent at: {2}.
        /// </summary>
        internal static string PeopleCountEventActions_EmailBody {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountEventActions_EmailBody, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert on threshold {0} for people count {3}.
        /// </summary>
        internal static string PeopleCountEventActions_EmailSubject {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountEventActions_EmailSubject, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Alert on threshold {0} for People Count {3}. This alert will be triggered only one time..
        /// </summary>
        internal static string PeopleCountEventActions_InfoMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountEventActions_InfoMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to QR Code.
        /// </summary>
        internal static string PeopleCounting_QrCode {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCounting_QrCode, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Scan this QR code to view the page..
        /// </summary>
        internal static string PeopleCounting_ScanQrCode {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCounting_ScanQrCode, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Maximum limit of {0} reached for {1}.
        /// </summary>
        internal static string PeopleCountNotification_MaxReached {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountNotification_MaxReached, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Warning, &apos;{0}&apos; reached limit of {1}.
        /// </summary>
        internal static string PeopleCountNotification_Warning {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountNotification_Warning, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to One or more cameras have to be selected..
        /// </summary>
        internal static string PeopleCountView_CameraListErrorRequired {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CameraListErrorRequired, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Count Cameras.
        /// </summary>
        internal static string PeopleCountView_CamerasList {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CamerasList, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Disable group info.
        /// </summary>
        internal static string PeopleCountView_CheckBoxDisableGroupInfo {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxDisableGroupInfo, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Display a webpage with current count of people in group.
        /// </summary>
        internal static string PeopleCountView_CheckBoxDisplayWebPage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxDisplayWebPage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Email Notification when alert occurs.
        /// </summary>
        internal static string PeopleCountView_CheckBoxEmailNotification {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxEmailNotification, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enable (Local) Buzzer in webpage when alert occurs.
        /// </summary>
        internal static string PeopleCountView_CheckBoxEnableBuzzer {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxEnableBuzzer, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Event Monitor notification when count alert occurs.
        /// </summary>
        internal static string PeopleCountView_CheckBoxEventMonitorOnAlert {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxEventMonitorOnAlert, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Event Monitor notification when count threshold occurs.
        /// </summary>
        internal static string PeopleCountView_CheckBoxEventMonitorOnThreshold {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxEventMonitorOnThreshold, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Show count.
        /// </summary>
        internal static string PeopleCountView_CheckBoxShowCount {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxShowCount, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Show group display name.
        /// </summary>
        internal static string PeopleCountView_CheckBoxShowGroupName {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxShowGroupName, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Show logo image.
        /// </summary>
        internal static string PeopleCountView_CheckBoxShowLogo {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_CheckBoxShowLogo, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Configure.
        /// </summary>
        internal static string PeopleCountView_Configure {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_Configure, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to i.e; Occupants, People, Humans etc., This text will displayed on webpage along with count ..
        /// </summary>
        internal static string PeopleCountView_GroupBoxDisplayText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_GroupBoxDisplayText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Please provide a valid  threshold value..
        /// </summary>
        internal static string PeopleCountView_InitialCountAlertErrormessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_InitialCountAlertErrormessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Please provide a valid  count..
        /// </summary>
        internal static string PeopleCountView_InitialCountErrormessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_InitialCountErrormessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to This will update the counting settings on cameras..
        /// </summary>
        internal static string PeopleCountView_InstructionsUpdate {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_InstructionsUpdate, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Allowed to Enter.
        /// </summary>
        internal static string PeopleCountView_LabelAllowedToEnter {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelAllowedToEnter, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enter email id. Separate with semicolon(;) for multiple emails..
        /// </summary>
        internal static string PeopleCountView_LabelEmailInstruction {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelEmailInstruction, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Header.
        /// </summary>
        internal static string PeopleCountView_LabelHeaderMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelHeaderMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Initial Count.
        /// </summary>
        internal static string PeopleCountView_LabelInitialCount {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelInitialCount, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Threshold.
        /// </summary>
        internal static string PeopleCountView_LabelThreshold {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelThreshold, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enter the Threshold  value.
        /// </summary>
        internal static string PeopleCountView_LabelThresholdNote {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelThresholdNote, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Configure People Counting.
        /// </summary>
        internal static string PeopleCountView_LabelTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string PeopleCountView_LabelWarning {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelWarning, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Enter Warning threshold limit.
        /// </summary>
        internal static string PeopleCountView_LabelWarningNote {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LabelWarningNote, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Aspect ratio will be maintained when display. Transparency while uploading logo is supported only in .png and .gif formats..
        /// </summary>
        internal static string PeopleCountView_LogoInstructions {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_LogoInstructions, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        internal static string PeopleCountView_OpenLogoFile {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_OpenLogoFile, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Graph.
        /// </summary>
        internal static string PeopleCountView_RadioButtonGraphView {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_RadioButtonGraphView, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string PeopleCountView_RadioButtonTextView {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_RadioButtonTextView, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Maximum limit reached..
        /// </summary>
        internal static string PeopleCountView_ShowMapErrorMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_ShowMapErrorMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Personalized text.
        /// </summary>
        internal static string PeopleCountView_TextBoxPersonalizedText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_TextBoxPersonalizedText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Please provide a valid warning count..
        /// </summary>
        internal static string PeopleCountView_WarningCountErrormessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountView_WarningCountErrormessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string PeopleCountWebpage_ErrorAlertBoxCaptionText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_ErrorAlertBoxCaptionText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Go to People Count List.
        /// </summary>
        internal static string PeopleCountWebpage_ListViewNavigattionButtonText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_ListViewNavigattionButtonText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to User Login.
        /// </summary>
        internal static string PeopleCountWebpage_LoginTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_LoginTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to No records found..
        /// </summary>
        internal static string PeopleCountWebpage_NoRecordsFoundMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_NoRecordsFoundMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Not Valid URL..
        /// </summary>
        internal static string PeopleCountWebpage_NotValidUrlMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_NotValidUrlMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to There was a problem loading data. Try refreshing the page or contact administrator..
        /// </summary>
        internal static string PeopleCountWebpage_PeopleCountDataLoadingErrorMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeopleCountDataLoadingErrorMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to People Count Details.
        /// </summary>
        internal static string PeopleCountWebpage_PeopleCountDetailsTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeopleCountDetailsTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to People Count List.
        /// </summary>
        internal static string PeopleCountWebpage_PeopleCountListHeader {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeopleCountListHeader, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to People Count List.
        /// </summary>
        internal static string PeopleCountWebpage_PeopleCountListTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeopleCountListTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Max four People Count objects can be selected for real time view..
        /// </summary>
        internal static string PeopleCountWebpage_PeoplecountSelectFourMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeoplecountSelectFourMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Select atleast one People Count object for real time view..
        /// </summary>
        internal static string PeopleCountWebpage_PeoplecountSelectOneMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeoplecountSelectOneMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to People Counting.
        /// </summary>
        internal static string PeopleCountWebpage_PeopleCountTitle {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_PeopleCountTitle, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to There was a problem serving your request try again later..
        /// </summary>
        internal static string PeopleCountWebpage_ServerDown {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_ServerDown, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Session time out..
        /// </summary>
        internal static string PeopleCountWebpage_SessionTimeOutMessage {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_SessionTimeOutMessage, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to User name and password is required..
        /// </summary>
        internal static string PeopleCountWebpage_UserValidationMessageText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_UserValidationMessageText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to View People Count List.
        /// </summary>
        internal static string PeopleCountWebpage_ViewPeopleCountListButtonText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_ViewPeopleCountListButtonText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        internal static string PeopleCountWebpage_WarningAlertBoxCaptionText {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PeopleCountWebpage_WarningAlertBoxCaptionText, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Access audio.
        /// </summary>
        internal static string PermissionCodeEnum_AccessAudio {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_AccessAudio, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Acknowledge notifications.
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_AcknowledgeNotifications, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Configure client.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureClient {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ConfigureClient, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Configure server.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ConfigureServer, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Export video.
        /// </summary>
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ExportVideo, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Level 2 auth..
        /// </summary>
        internal static string PermissionCodeEnum_Level2AuthProvider {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_Level2AuthProvider, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Level 2 auth..
        /// </summary>
        internal static string PermissionCodeEnum_Level2AuthRequired {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_Level2AuthRequired, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage access control panel.
        /// </summary>
        internal static string PermissionCodeEnum_ManageAccessControlPanel {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageAccessControlPanel, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage access notifications.
        /// </summary>
        internal static string PermissionCodeEnum_ManageAccessNotifications {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageAccessNotifications, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage ANPR.
        /// </summary>
        internal static string PermissionCodeEnum_ManageANPR {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageANPR, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage decoder.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDecoder {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageDecoder, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage device folders.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageDeviceFolders, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage devices.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageDevices, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage intrusion alarm area.
        /// </summary>
        internal static string PermissionCodeEnum_ManageIntrusionAlarmArea {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageIntrusionAlarmArea, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage intrusion notifications.
        /// </summary>
        internal static string PermissionCodeEnum_ManageIntrusionNotifications {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageIntrusionNotifications, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage intrusion panel.
        /// </summary>
        internal static string PermissionCodeEnum_ManageIntrusionPanel {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageIntrusionPanel, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage maps.
        /// </summary>
        internal static string PermissionCodeEnum_ManageMaps {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageMaps, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage network switch.
        /// </summary>
        internal static string PermissionCodeEnum_ManageNetworkSwitch {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageNetworkSwitch, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage parking zones.
        /// </summary>
        internal static string PermissionCodeEnum_ManageParkingZone {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageParkingZone, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage people count.
        /// </summary>
        internal static string PermissionCodeEnum_ManagePeopleCounting {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManagePeopleCounting, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage users/permissions.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManagerUsersPermissions, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage speakers.
        /// </summary>
        internal static string PermissionCodeEnum_ManageSpeaker {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageSpeaker, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Manage website.
        /// </summary>
        internal static string PermissionCodeEnum_ManageWebsite {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_ManageWebsite, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to No permissions.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_None, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate access control panel.
        /// </summary>
        internal static string PermissionCodeEnum_OperateAccessControlPanel {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateAccessControlPanel, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate decoder.
        /// </summary>
        internal static string PermissionCodeEnum_OperateDecoder {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateDecoder, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate intrusion alarm area.
        /// </summary>
        internal static string PermissionCodeEnum_OperateIntrusionAlarmArea {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateIntrusionAlarmArea, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate intrusion panel.
        /// </summary>
        internal static string PermissionCodeEnum_OperateIntrusionPanel {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateIntrusionPanel, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate network switch.
        /// </summary>
        internal static string PermissionCodeEnum_OperateNetworkSwitch {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateNetworkSwitch, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate parking zones.
        /// </summary>
        internal static string PermissionCodeEnum_OperateParkingZone {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateParkingZone, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate people count.
        /// </summary>
        internal static string PermissionCodeEnum_OperatePeopleCounting {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperatePeopleCounting, resourceCulture);
            }
        }
        
/// <summary>
        ///   Looks up a localized string similar to Operate speaker.
        /// </summary>
        internal static string PermissionCodeEnum_OperateSpeaker {
            get {
                return ResourceManager.GetString(FenvoBex.TruNav.Common.Resources.Text_en.PermissionCodeEnum_OperateSpeaker, resourceCulture);
            }
        }
    }
}
