namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    internal partial class Text_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Database.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemServerTasksDatabaseRestore {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksDatabaseRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show User List.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemShowUserList {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemShowUserList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        internal static string Navigator_ToolStripMenuItemTasks {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Firmware.
        /// </summary>
        internal static string Navigator_UploadFirmware {
            get {
                return ResourceManager.GetString("Navigator_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Properties.
        /// </summary>
        internal static string Navigator_UserProperties {
            get {
                return ResourceManager.GetString("Navigator_UserProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure that you want to remove %1% from the navigator?.
        /// </summary>
        internal static string NavigatorDeleteIpCamera_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCamera_MessageBoxWarningBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Delete.
        /// </summary>
        internal static string NavigatorDeleteIpCamera_MessageBoxWarningCaption {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCamera_MessageBoxWarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure that you want to remove %1 IP Cameras from the navigator?.
        /// </summary>
        internal static string NavigatorDeleteIpCameras_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCameras_MessageBoxWarningBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Delete.
        /// </summary>
        internal static string NavigatorDeleteIpCameras_MessageBoxWarningCaption {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCameras_MessageBoxWarningCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network Settings Changed.
        /// </summary>
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications: %NOTIFICATION_NUM%.
        /// </summary>
        internal static string NotificationProcessor_EmailBody {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;TABLE ID=&apos;ImportantInformation&apos; WIDTH=615 BORDER=0 BGCOLOR=&apos;#FFFFFF&apos;&gt; 
        ///  &lt;TR ID=&apos;OEM_0&apos; HEIGHT=36&gt; 
        ///  &lt;TD ID=&apos;OEM_1&apos;&gt; 
        ///   &lt;CENTER ID=&apos;OEM_2&apos;&gt; &lt;B ID=&apos;OEM_3&apos;&gt; 
        ///    &lt;FONT ID=&apos;OEM_4&apos; FACE=&apos;Arial&apos; &gt;System Notification &lt;/FONT&gt; 
        ///   &lt;/B&gt; &lt;/CENTER&gt; 
        ///  &lt;/TD&gt; 
        ///  &lt;/TR&gt;&lt;TR ID=&apos;OEM_5&apos;&gt; 
        ///   &lt;TD ID=&apos;OEM_6&apos;&gt; 
        ///  &lt;P ID=&apos;OEM_7&apos;&gt; &lt;B ID=&apos;OEM_8&apos;&gt; &lt;FONT ID=&apos;OEM_9&apos; FACE=&apos;Arial&apos; SIZE=&apos;11&apos;&gt;Hello &lt;/FONT&gt; &lt;FONT ID=&apos;OEM_10&apos; FACE=&apos;Arial&apos; COLOR=&apos;#0066FF&apos; SIZE=&apos;11&apos;&gt; %userName%, &lt;/FONT&gt; 
        ///   &lt;/B&gt; &lt;/P&gt; 
        ///   &lt;P ID=&apos;OEM_11&apos;&gt; &lt;FONT ID=&apos;OEM_12&apos; FACE=&apos;Arial&apos;&gt;  
        ///  &lt;TABLE ID=&apos;OEM_13&apos; BGCOLOR=&apos;#CDC9C9&apos;&gt;
        ///            &lt;TR ID=&apos;OEM_14&apos;&gt;   
        ///               &lt;TD ID=&apos;OEM_15&apos;&gt;   
        ///                  &lt;FONT ID=&apos;OEM_16&apos; SIZE=&apos;1&apos; COLOR=&apos;#0 [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string NotificationProcessor_EmailBodyCameras {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailBodyCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This email was sent to you by the Utility Center Server. Do not respond to this email.
        /// </summary>
        internal static string NotificationProcessor_EmailBodyDoNotReplyMessage {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailBodyDoNotReplyMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notifications from %NAME% (%COUNT%).
        /// </summary>
        internal static string NotificationProcessor_EmailSubject {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown column type.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PermissionCodeEnum_AcknowledgeNotifications.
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
        ///   Looks up a localized string similar to Manage Users/Permissions.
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
        ///   Looks up a localized string similar to Pan, Tilt and Zoom.
        /// </summary>
        internal static string PermissionCodeEnum_PanTiltZoom {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_PanTiltZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Diagnostic Information.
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
        ///   Looks up a localized string similar to Watch Live Video.
        /// </summary>
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchLiveVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch Playback Video.
        /// </summary>
        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watch Video HBW.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PermissionCodeEnum throws the exception - ExceptionInvalidArguments.
        /// </summary>
        internal static string PermissionForNodeType_ExceptionInvalidArguments {
            get {
                return ResourceManager.GetString("PermissionForNodeType_ExceptionInvalidArguments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PermissionCodeEnum failed to parse permission - ExceptionInvalidPermission.
        /// </summary>
        internal static string PermissionForNodeType_ExceptionInvalidPermission {
            get {
                return ResourceManager.GetString("PermissionForNodeType_ExceptionInvalidPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The permissions list is read-only - ExceptionReadOnlyPermission.
        /// </summary>
        internal static string PermissionList_ExceptionReadOnlyPermission {
            get {
                return ResourceManager.GetString("PermissionList_ExceptionReadOnlyPermission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A checkbox group has a permission override ( CheckboxGroupPermissionOverride ).
        /// </summary>
        internal static string PermissionListControl_CheckboxGroupPermissionOverride {
            get {
                return ResourceManager.GetString("PermissionListControl_CheckboxGroupPermissionOverride", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Access denied attempting to create permission documents on server.
        /// </summary>
        internal static string Permissions_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("Permissions_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PermissionsForNodeType throws the exception - ExceptionNodeTypeMismatch.
        /// </summary>
        internal static string PermissionsForNodeType_ExceptionNodeTypeMismatch {
            get {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionNodeTypeMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PermissionsForNodeType throws the exception - ExceptionUnhandledNodeType.
        /// </summary>
        internal static string PermissionsForNodeType_ExceptionUnhandledNodeType {
            get {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionUnhandledNodeType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        internal static string PermissionType_Advanced {
            get {
                return ResourceManager.GetString("PermissionType_Advanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Simple.
        /// </summary>
        internal static string PermissionType_Simple {
            get {
                return ResourceManager.GetString("PermissionType_Simple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast Forward.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFastForward {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFastForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Step Forward.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFrameStepForward {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepForward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Step Reverse.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelFrameStepReverse {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepReverse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pause.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPause {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPause", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Play.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelPlay {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRecord {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rewind.
        /// </summary>
        internal static string PlaybackButton_TooltipLabelRewind {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRewind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alternate.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemAlternateStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemAlternateStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthHigh {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemBandwidthLow {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary.
        /// </summary>
        internal static string PlaybackControls_ComboboxItemPrimaryStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemPrimaryStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bandwidth:.
        /// </summary>
        internal static string PlaybackControls_LabelBandwidth {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed:.
        /// </summary>
        internal static string PlaybackControls_LabelSpeed {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stream:.
        /// </summary>
        internal static string PlaybackControls_LabelStream {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UCN Application %fullPath% encountered un unexpected error.
        ///The application must shutdown but does not currently create any logs.
        ///Please provide the above information to technical support.
        ///.
        /// </summary>
        internal static string Program_MessageBoxUnexpectedErrorOccuredBody {
            get {
                return ResourceManager.GetString("Program_MessageBoxUnexpectedErrorOccuredBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected Error.
        /// </summary>
        internal static string Program_MessageBoxUnexpectedErrorCaption {
            get {
                return ResourceManager.GetString("Program_MessageBoxUnexpectedErrorCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accept.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Defaults Settings.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Address.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Gateway.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid NTP Server.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid SubnetMask.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Address:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Gateway:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device NTP Server:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Port:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet Mask:.
        /// </summary>
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select what settings you would like to use when attempting to repair the device.
        /// </summary>
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The device will be repaired using its last known configuration.
        /// </summary>
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore factory default configuration.
        /// </summary>
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Factory default settings.
        /// </summary>
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you ready to issue the command to restore the factory default settings on this device? 
        ///After rebooting, the device will use the following settings.
        ///).
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Factory Defaults.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot Failed.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This device does not support front-end rebooting,
        ///you should remove the device from the navigator, unplug it,
        ///then plug it back in to restore factory default settings.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VOS is Down.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please bring VOS up by starting the appropriate service,
        ///then retry the Repair Device operation.
        /// </summary>
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The task failed because the device responsible for the task was not found. This device may have been removed from the navigator or it may be inoperable..
        /// </summary>
        internal static string ScheduledTask_FailureReasonDeviceNotFound {
            get {
                return ResourceManager.GetString("ScheduledTask_FailureReasonDeviceNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string Search_ButtonSearch {
            get {
                return ResourceManager.GetString("Search_ButtonSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        internal static string Search_CheckBoxAndColumnHeaderText {
            get {
                return ResourceManager.GetString("Search_CheckBoxAndColumnHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Time.
        /// </summary>
        internal static string Search_ColumnEndTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnEndTimeHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        internal static string Search_ColumnStartTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnStartTimeHeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string Search_ColumnType {
            get {
                return ResourceManager.GetString("Search_ColumnType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Time.
        /// </summary>
        internal static string Search_EndTime {
            get {
                return ResourceManager.GetString("Search_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Time Should Be Greater Than Start Time.
        /// </summary>
        internal static string Search_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Search_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter the placard name that you are trying to search.
        /// </summary>
        internal static string Search_ErrorMissingSearchText {
            get {
                return ResourceManager.GetString("Search_ErrorMissingSearchText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Event.
        /// </summary>
        internal static string Search_Event {
            get {
                return ResourceManager.GetString("Search_Event", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by.
        /// </summary>
        internal static string Search_GroupBoxSearchBy {
            get {
                return ResourceManager.GetString("Search_GroupBoxSearchBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a camera that you want to perform the search on.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Not Selected.
        /// </summary>
        internal static string Search_MessageBoxCameraNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the region that you want to highlight as a region of interest on the video that you want to search.
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Region Of Interest Not Selected.
        /// </summary>
        internal static string Search_MessageBoxRegionOfInterestNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a search by option so that we can figure out your search criteria.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Type Not Selected.
        /// </summary>
        internal static string Search_MessageBoxSearchTypeNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select {0}.
        /// </summary>
        internal static string Search_SelectDateTime {
            get {
                return ResourceManager.GetString("Search_SelectDateTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        internal static string Search_StartTime {
            get {
                return ResourceManager.GetString("Search_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search completed but no matching results were found.
        /// </summary>
        internal static string Search_StatusBarMessageNoResults {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageNoResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait...
        /// </summary>
        internal static string Search_StatusBarMessagePleaseWait {
            get {
                return ResourceManager.GetString("Search_StatusBarMessagePleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search has been canceled by the user.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCanceled {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCanceled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search has completed successfully.
        /// </summary>
        internal static string Search_StatusBarMessageSearchCompleted {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search has failed.
        /// </summary>
        internal static string Search_StatusBarMessageSearchFailed {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One alarm is currently ACTIVE.
        /// </summary>
        internal static string StatusBar_ToolTipBitmapOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapOneUnacknowledgedItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services are down on this server.
        /// </summary>
        internal static string StatusBar_TooltipBitmapServices {
            get {
                return ResourceManager.GetString("StatusBar_TooltipBitmapServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unacknowledged indications.
        /// </summary>
        internal static string StatusBar_ToolTipBitmapUnacknowlegedItems {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapUnacknowlegedItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WARNING: Your login account is &apos;%1%&apos;, NOT YOUR NAME.
        ///An accounting of the current sessions or changes made and who has done it will not reflect who you are.
        ///This login account should be used by one individual, do NOT share this account with others..
        /// </summary>
        internal static string StatusBar_ToolTipLabelUsername {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipLabelUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current processor load.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxCpu {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxCpu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to get help.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxHelp {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Network connection is down.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxNetwork {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to view unacknowledged items.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxNotifier {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxNotifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to edit services.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxServices {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxServices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click here to view application settings.
        /// </summary>
        internal static string StatusBar_ToolTipPictureBoxSettings {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to d.
        /// </summary>
        internal static string TaskPanel_Day {
            get {
                return ResourceManager.GetString("TaskPanel_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} s.
        /// </summary>
        internal static string TaskPanel_FormatSecond {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSecond", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} s.
        /// </summary>
        internal static string TaskPanel_FormatSeconds {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h.
        /// </summary>
        internal static string TaskPanel_Hour {
            get {
                return ResourceManager.GetString("TaskPanel_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to h.
        /// </summary>
        internal static string TaskPanel_Hours {
            get {
                return ResourceManager.GetString("TaskPanel_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled Tasks.
        /// </summary>
        internal static string TaskPanel_LabelTitle {
            get {
                return ResourceManager.GetString("TaskPanel_LabelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m.
        /// </summary>
        internal static string TaskPanel_Minute {
            get {
                return ResourceManager.GetString("TaskPanel_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to m.
        /// </summary>
        internal static string TaskPanel_Minutes {
            get {
                return ResourceManager.GetString("TaskPanel_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove All Tasks.
        /// </summary>
        internal static string TaskPanel_ToolTipLabelRemoveAllTasks {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLabelRemoveAllTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled tasks service not found.
        ///Server Scheduled Tasks @ %machineName%:
        ///.
        /// </summary>
        internal static string TaskPanel_ToolTipLocalSchedulingNotRunning {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLocalSchedulingNotRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelled by operator at:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelled {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancellation requested at:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCancelRequested {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelRequested", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed on:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemCompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCompletedOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ran on machine:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRanOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running on machine:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemRunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRunningOnMachine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total duration:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemTotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemTotalDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting %targetTaskFriendlyName% for - wait time:.
        /// </summary>
        internal static string TaskPanel_ToolTipTaskItemWaitingForAnotherTask {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemWaitingForAnotherTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        internal static string TimelineControls_CheckBoxSelectAll {
            get {
                return ResourceManager.GetString("TimelineControls_CheckBoxSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seeking ....
        /// </summary>
        internal static string TimelineControls_StatusBarMessageSeeking {
            get {
                return ResourceManager.GetString("TimelineControls_StatusBarMessageSeeking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Ptz.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonPtz {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonPtz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save recording snapshot to collector.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSaveSnapshotInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveSnapshotInCollector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save recording video clip to collector.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSaveVideoClipInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveVideoClipInCollector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scroll Left.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonScrollLeft {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonScrollLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scroll Right.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonScrollRight {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonScrollRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Live.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSwitchToLiveMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToLiveMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonSwitchToPlaybackMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToPlaybackMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Talk.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonTalk {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonTalk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Zoom In.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonZoomIn {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Zoom Out.
        /// </summary>
        internal static string TimelineControls_ToolTipButtonZoomOut {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center timeline on current time.
        /// </summary>
        internal static string TimelineControls_ToolTipCenterTimeline {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCenterTimeline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select/Unselect all displayed video tiles.
        /// </summary>
        internal static string TimelineControls_ToolTipCheckBoxSelectAllVideoTiles {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCheckBoxSelectAllVideoTiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To Timeline Time.
        /// </summary>
        internal static string TimelineControls_ToolTipGoToTime {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipGoToTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string TimelinePanel_LabelSave {
            get {
                return ResourceManager.GetString("TimelinePanel_LabelSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No time period is selected. Click and drag in the timeline above to save the video..
        /// </summary>
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString("TimelinePanel_NoTimePeriodSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        internal static string UserDetails_Active {
            get {
                return ResourceManager.GetString("UserDetails_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        internal static string UserDetails_Comments {
            get {
                return ResourceManager.GetString("UserDetails_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string UserDetails_Email {
            get {
                return ResourceManager.GetString("UserDetails_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name.
        /// </summary>
        internal static string UserDetails_FirstName {
            get {
                return ResourceManager.GetString("UserDetails_FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inactive.
        /// </summary>
        internal static string UserDetails_Inactive {
            get {
                return ResourceManager.GetString("UserDetails_Inactive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email is not valid.
        /// </summary>
        internal static string UserDetails_InvalidEmail {
            get {
                return ResourceManager.GetString("UserDetails_InvalidEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First name is not valid.
        /// </summary>
        internal static string UserDetails_InvalidFirstName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidFirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last name is not valid.
        /// </summary>
        internal static string UserDetails_InvalidLastName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidLastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string UserDetails_LabelPhone {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext.
        /// </summary>
        internal static string UserDetails_LabelPhoneExt {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhoneExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name:.
        /// </summary>
        internal static string UserDetails_LabelUserNameText {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status:.
        /// </summary>
        internal static string UserDetails_LabelUserStatus {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        internal static string UserDetails_LastName {
            get {
                return ResourceManager.GetString("UserDetails_LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to validate new password. Message: UserDetails_MessageBoxPasswordRecycleExceptionBody %exception_string%.
        /// </summary>
        internal static string UserDetails_MessageBoxPasswordRecycleExceptionBody {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxPasswordRecycleExceptionBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to reset user account, the account may be in use..
        /// </summary>
        internal static string UserDetails_MessageBoxUnableToResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to generate user password reset email.
        /// </summary>
        internal static string UserDetails_MessageBoxUnableToSendResetEmailCaption {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToSendResetEmailCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to generate email to reset user password :.
        /// </summary>
        internal static string UserDetails_MessageBoxUnableToSendResetEmailMessage {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToSendResetEmailMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset Account.
        /// </summary>
        internal static string UserDetails_ResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_ResetAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User account successfully reset..
        /// </summary>
        internal static string UserDetails_ResetAccountSuccess {
            get {
                return ResourceManager.GetString("UserDetails_ResetAccountSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dear %userName%,
        ///
        ///The administrator of the PRIDEVIO Server at &lt;&lt;%SERVER_ADDRESS%&gt;&gt; has just reset your account...  Your current password is:
        ///%PASSWORD%
        ///
        ///This email was sent to you by the Utility Center Server. Do not respond to this email...
        /// </summary>
        internal static string UserDetails_ResetEmailBody {
            get {
                return ResourceManager.GetString("UserDetails_ResetEmailBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account reset for user %userName%.
        /// </summary>
        internal static string UserDetails_ResetEmailSubject {
            get {
                return ResourceManager.GetString("UserDetails_ResetEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Effective Priority for permission:.
        /// </summary>
        internal static string UserPermissions_EffectivePriority {
            get {
                return ResourceManager.GetString("UserPermissions_EffectivePriority", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserPermissionsEditor throws the exception - ExceptionNoOverrideSupport.
        /// </summary>
        internal static string UserPermissionsEditor_ExceptionNoOverrideSupport {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionNoOverrideSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UserPermissionsEditor throws an unexpected exception..
        /// </summary>
        internal static string UserPermissionsEditor_ExceptionUnexpected {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionUnexpected", resourceCulture);
            }
        }
    }
}
