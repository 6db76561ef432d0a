namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_fi {
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string CapsStopRecorded {
            get {
                return ResourceManager.GetString("CapsStopRecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VIDEO CONTROL.
        /// </summary>
        internal static string CapsVideoControl {
            get {
                return ResourceManager.GetString("CapsVideoControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WAVELET WaveJet.
        /// </summary>
        internal static string CapsWaveletWavejet {
            get {
                return ResourceManager.GetString("CapsWaveletWavejet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Recording&lt;LineBreak /&gt;in progress&lt;LineBreak /&gt;use Stop button.
        /// </summary>
        internal static string CollectorItem_RecordingInProgress {
            get {
                return ResourceManager.GetString("CollectorItem_RecordingInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MB.
        /// </summary>
        internal static string CollectorItem_SizeToolTip {
            get {
                return ResourceManager.GetString("CollectorItem_SizeToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time must be less than end time.
        /// </summary>
        internal static string CollectorItemVideoClip_StartTimeMustLessEndime {
            get {
                return ResourceManager.GetString("CollectorItemVideoClip_StartTimeMustLessEndime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user account {0} is not allowed to watch playback video.&lt;LineBreak /&gt;&lt;LineBreak /&gt;The camera {1} will be skipped.
        /// </summary>
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_AccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bytes.
        /// </summary>
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bytes.
        /// </summary>
        internal static string CollectorPanel_Bytes2 {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find the following standalone files &lt;LineBreak /&gt;&lt;LineBreak /&gt;{0} &lt;LineBreak /&gt;&lt;LineBreak /&gt;Please check to make sure the TruNav viewer is not removed from the installed location.
        /// </summary>
        internal static string CollectorPanel_CannotFindFollowingStandaloneFiles {
            get {
                return ResourceManager.GetString("CollectorPanel_CannotFindFollowingStandaloneFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collector.
        /// </summary>
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString("CollectorPanel_Collector", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you would like to close all collector items?.
        /// </summary>
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("CollectorPanel_ConfirmCloseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated.
        /// </summary>
        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString("CollectorPanel_Estimated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string CollectorPanel_Export {
            get {
                return ResourceManager.GetString("CollectorPanel_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Making this recording may exceed the Free space available on {0}: by {1}{4}You may be asked to delete data, or recording may not complete successfully..
        /// </summary>
        internal static string CollectorPanel_FreeSpaceWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_FreeSpaceWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include a copy of standalone player.
        /// </summary>
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_IncludeStandalonePlayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording &apos;{0}&apos; is not optimized for this view collector. To perform this action, please export your recording clips.
        /// </summary>
        internal static string CollectorPanel_LegacyVideoWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_LegacyVideoWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LOCAL RECORD.
        /// </summary>
        internal static string CollectorPanel_LocalRecord {
            get {
                return ResourceManager.GetString("CollectorPanel_LocalRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a valid target folder.
        /// </summary>
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_MissingTargetFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following player files cannot be found.&lt;LineBreak /&gt;&lt;LineBreak /&gt;{0}&lt;LineBreak /&gt;&lt;LineBreak /&gt;Exporting of &lt;LineBreak /&gt;&lt;LineBreak /&gt;{1}&lt;LineBreak /&gt;&lt;LineBreak /&gt;clips cannot continue without player application. Please check to make sure the TruNav viewer is not removed from the installed location.
        /// </summary>
        internal static string CollectorPanel_PlayerFilesNotFound {
            get {
                return ResourceManager.GetString("CollectorPanel_PlayerFilesNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a destination folder.
        /// </summary>
        internal static string CollectorPanel_PleaseSelectDestinationFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_PleaseSelectDestinationFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save thumbnail.
        /// </summary>
        internal static string CollectorPanel_RenameThumbnail {
            get {
                return ResourceManager.GetString("CollectorPanel_RenameThumbnail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename thumbnail {0} to:.
        /// </summary>
        internal static string CollectorPanel_RenameThumbnailItem {
            get {
                return ResourceManager.GetString("CollectorPanel_RenameThumbnailItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scheduled export completed at {0}&lt;LineBreak /&gt;&lt;LineBreak /&gt;Files are exported to {1}.
        /// </summary>
        internal static string CollectorPanel_ScheduledSucessful {
            get {
                return ResourceManager.GetString("CollectorPanel_ScheduledSucessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        internal static string CollectorPanel_SelectAll {
            get {
                return ResourceManager.GetString("CollectorPanel_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The recording folder {0} is not accessible due to access denied.  Please double check the folder and track permissions.
        /// </summary>
        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Size&lt;LineBreak /&gt;{0}{1}.
        /// </summary>
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to export standalone player component (OCX) due to file access error {0}.
        /// </summary>
        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to export standalone player component (OCX) because a file already exists at {0}.
        /// </summary>
        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayerExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The user account {0} is not allowed to watch playback video.&lt;LineBreak /&gt;&lt;LineBreak /&gt;Do you want to continue?.
        /// </summary>
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("CollectorPanel_UserNotAllowedToWatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        internal static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Camera from Device.
        /// </summary>
        internal static string Common_AddCameraFromDevice {
            get {
                return ResourceManager.GetString("Common_AddCameraFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Camera Sequence.
        /// </summary>
        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString("Common_AddCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Device.
        /// </summary>
        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString("Common_AddDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add...
        /// </summary>
        internal static string Common_AddDot {
            get {
                return ResourceManager.GetString("Common_AddDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Folder.
        /// </summary>
        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString("Common_AddFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Group.
        /// </summary>
        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString("Common_AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adding Camera....
        /// </summary>
        internal static string Common_AddingCamera {
            get {
                return ResourceManager.GetString("Common_AddingCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add User.
        /// </summary>
        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString("Common_AddUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("Common_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow.
        /// </summary>
        internal static string Common_Allow {
            get {
                return ResourceManager.GetString("Common_Allow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please logout and login to the client application to see the changes.
        /// </summary>
        internal static string Common_AppLogoffRequired {
            get {
                return ResourceManager.GetString("Common_AppLogoffRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required Action.
        /// </summary>
        internal static string Common_AppLogoffRequiredCaption {
            get {
                return ResourceManager.GetString("Common_AppLogoffRequiredCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Backup Database.
        /// </summary>
        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString("Common_BackupDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt; {0}, {1}&gt;.
        /// </summary>
        internal static string Common_BetweenTwoValues {
            get {
                return ResourceManager.GetString("Common_BetweenTwoValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse....
        /// </summary>
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString("Common_Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to delete this device from the RalroLin server. Please try again..
        /// </summary>
        internal static string Common_CameraConfiguration_DeleteCameraFailed {
            get {
                return ResourceManager.GetString("Common_CameraConfiguration_DeleteCameraFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera edit was successful..
        /// </summary>
        internal static string Common_CameraEditSuccessful {
            get {
                return ResourceManager.GetString("Common_CameraEditSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current task is still in progress. Would you like it to be cancelled when you exit the configuration?.
        /// </summary>
        internal static string Common_CancelTask {
            get {
                return ResourceManager.GetString("Common_CancelTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Task In Progress.
        /// </summary>
        internal static string Common_CancelTaskCaption {
            get {
                return ResourceManager.GetString("Common_CancelTaskCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capabilities.
        /// </summary>
        internal static string Common_Capabilities {
            get {
                return ResourceManager.GetString("Common_Capabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge Answer.
        /// </summary>
        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_ChallengeAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge Question.
        /// </summary>
        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_ChallengeQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Password.
        /// </summary>
        internal static string Common_ChangePassword {
            get {
                return ResourceManager.GetString("Common_ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString("Common_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        internal static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close All.
        /// </summary>
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString("Common_CloseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clientの終了.
        /// </summary>
        internal static string Common_ClosingApplication {
            get {
                return ResourceManager.GetString("Common_ClosingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to , and.
        /// </summary>
        internal static string Common_CommaAndSpace {
            get {
                return ResourceManager.GetString("Common_CommaAndSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 、.
        /// </summary>
        internal static string Common_CommaSymbol {
            get {
                return ResourceManager.GetString("Common_CommaSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        internal static string Common_Comments {
            get {
                return ResourceManager.GetString("Common_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string Common_Connection {
            get {
                return ResourceManager.GetString("Common_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        internal static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not connect to the RalroLin server. This device will not be linked to RalroLin services..
        /// </summary>
        internal static string Common_CouldntConnectToRalroLinServer {
            get {
                return ResourceManager.GetString("Common_CouldntConnectToRalroLinServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        internal static string Common_Date {
            get {
                return ResourceManager.GetString("Common_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day.
        /// </summary>
        internal static string Common_Day {
            get {
                return ResourceManager.GetString("Common_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified time {0} is not available. Please select a valid time and try again.
        /// </summary>
        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                return ResourceManager.GetString("Common_DaylightSavings_UnsupportedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        internal static string Common_Days {
            get {
                return ResourceManager.GetString("Common_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Device.
        /// </summary>
        internal static string Common_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Common_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deny.
        /// </summary>
        internal static string Common_Deny {
            get {
                return ResourceManager.GetString("Common_Deny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Destination.
        /// </summary>
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString("Common_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        internal static string Common_Details {
            get {
                return ResourceManager.GetString("Common_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to complete configuration. The device may be unreachable. Please try again later..
        /// </summary>
        internal static string Common_DeviceConfiguration_ConfigurationFailure {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_ConfigurationFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device configuration successful..
        /// </summary>
        internal static string Common_DeviceConfiguration_RepairSuccessful {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_RepairSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting....
        /// </summary>
        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString("Common_DeviceConnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices.
        /// </summary>
        internal static string Common_Devices {
            get {
                return ResourceManager.GetString("Common_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Title.
        /// </summary>
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A device with the same title already exists..
        /// </summary>
        internal static string Common_DeviceTitleDuplicate {
            get {
                return ResourceManager.GetString("Common_DeviceTitleDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device Type.
        /// </summary>
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("Common_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Save Error. {0} {1} This failure may be caused by disk full. Please check wether the disk has enough space and try it again..
        /// </summary>
        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString("Common_DiskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A user or group already exists with the name {0}. Please specify unique username or group name.
        /// </summary>
        internal static string Common_DuplicateItemName {
            get {
                return ResourceManager.GetString("Common_DuplicateItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Time.
        /// </summary>
        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString("Common_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &apos;To&apos; must be greater than &apos;From&apos;..
        /// </summary>
        internal static string Common_EndTimeMustBeGreaterThanStartTime {
            get {
                return ResourceManager.GetString("Common_EndTimeMustBeGreaterThanStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End time should be greater than start time..
        /// </summary>
        internal static string Common_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Common_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        internal static string Common_Export {
            get {
                return ResourceManager.GetString("Common_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to °F.
        /// </summary>
        internal static string Common_FahrenheitSymbol {
            get {
                return ResourceManager.GetString("Common_FahrenheitSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No changes detected, no need to save..
        /// </summary>
        internal static string Common_FailedToSaveSettingsErrorX {
            get {
                return ResourceManager.GetString("Common_FailedToSaveSettingsErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fan Failed.
        /// </summary>
        internal static string Common_FanFailed {
            get {
                return ResourceManager.GetString("Common_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to from.
        /// </summary>
        internal static string Common_From {
            get {
                return ResourceManager.GetString("Common_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Email Address.
        /// </summary>
        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString("Common_RalroLinEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLin Server.
        /// </summary>
        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString("Common_RalroLinServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Groups.
        /// </summary>
        internal static string Common_Groups {
            get {
                return ResourceManager.GetString("Common_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        internal static string Common_Help {
            get {
                return ResourceManager.GetString("Common_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hour.
        /// </summary>
        internal static string Common_Hour {
            get {
                return ResourceManager.GetString("Common_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hours.
        /// </summary>
        internal static string Common_Hours {
            get {
                return ResourceManager.GetString("Common_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString("Common_Ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Firmware Type.
        /// </summary>
        internal static string Common_Invalid_Firmware_File {
            get {
                return ResourceManager.GetString("Common_Invalid_Firmware_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid challenge answer..
        /// </summary>
        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid challenge question..
        /// </summary>
        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Group Name.
        /// </summary>
        internal static string Common_InvalidGroupname {
            get {
                return ResourceManager.GetString("Common_InvalidGroupname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The port range must be within {0}-{1}..
        /// </summary>
        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString("Common_InvalidPortRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Username.
        /// </summary>
        internal static string Common_InvalidUsername {
            get {
                return ResourceManager.GetString("Common_InvalidUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A device with the ip address {0} already exists as {1}.
        /// </summary>
        internal static string Common_IpAddressDuplicate {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address Conflict..
        /// </summary>
        internal static string Common_IpAddressDuplicateCaption {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Cameras.
        /// </summary>
        internal static string Common_IpCameras {
            get {
                return ResourceManager.GetString("Common_IpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Active.
        /// </summary>
        internal static string Common_IsActive {
            get {
                return ResourceManager.GetString("Common_IsActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live.
        /// </summary>
        internal static string Common_Live {
            get {
                return ResourceManager.GetString("Common_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Device Configuration... Please Wait..
        /// </summary>
        internal static string Common_LoadingConfiguration {
            get {
                return ResourceManager.GetString("Common_LoadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local Recording.
        /// </summary>
        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString("Common_LocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check to make sure the TruNav viewer is not removed from the installed location.
        /// </summary>
        internal static string Common_MakeSureFilesNotRemovedFromInstalledLocation {
            get {
                return ResourceManager.GetString("Common_MakeSureFilesNotRemovedFromInstalledLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minute.
        /// </summary>
        internal static string Common_Minute {
            get {
                return ResourceManager.GetString("Common_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minutes.
        /// </summary>
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device title is required and cannot be empty..
        /// </summary>
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Message.
        /// </summary>
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is required and cannot be empty. Please enter a valid password..
        /// </summary>
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username is required and cannot be empty. Please enter a valid username..
        /// </summary>
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion.
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N/A.
        /// </summary>
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ok.
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permissions.
        /// </summary>
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext.
        /// </summary>
        internal static string Common_PhoneExt {
            get {
                return ResourceManager.GetString("Common_PhoneExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Bandwidth.
        /// </summary>
        internal static string Common_PlaybackBandwidth {
            get {
                return ResourceManager.GetString("Common_PlaybackBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Speed.
        /// </summary>
        internal static string Common_PlaybackSpeed {
            get {
                return ResourceManager.GetString("Common_PlaybackSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Stream.
        /// </summary>
        internal static string Common_PlaybackStream {
            get {
                return ResourceManager.GetString("Common_PlaybackStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait....
        /// </summary>
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PTZ.
        /// </summary>
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan and Scan.
        /// </summary>
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Focus.
        /// </summary>
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Iris.
        /// </summary>
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom.
        /// </summary>
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reboot.
        /// </summary>
        internal static string Common_Reboot {
            get {
                return ResourceManager.GetString("Common_Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording has started. Please wait....
        /// </summary>
        internal static string Common_RecordingStarted {
            get {
                return ResourceManager.GetString("Common_RecordingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recording has stopped. Please wait....
        /// </summary>
        internal static string Common_RecordingStopped {
            get {
                return ResourceManager.GetString("Common_RecordingStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove.
        /// </summary>
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rename.
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reset.
        /// </summary>
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore Database.
        /// </summary>
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save....
        /// </summary>
        internal static string Common_SaveDot {
            get {
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule.
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search All.
        /// </summary>
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Second.
        /// </summary>
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seconds.
        /// </summary>
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        internal static string Common_SelectAll {
            get {
                return ResourceManager.GetString("Common_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select/De-select all.
        /// </summary>
        internal static string Common_SelectDeselectAll {
            get {
                return ResourceManager.GetString("Common_SelectDeselectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Base RalroLin Server URL.
        /// </summary>
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Snapshot.
        /// </summary>
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source.
        /// </summary>
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Time.
        /// </summary>
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        internal static string Common_Status {
            get {
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task.
        /// </summary>
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tasks.
        /// </summary>
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test.
        /// </summary>
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This field is required and cannot be empty. Please provide a valid entry..
        /// </summary>
        internal static string Common_ThisFieldIsRequired {
            get {
                return ResourceManager.GetString("Common_ThisFieldIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title:.
        /// </summary>
        internal static string Common_TitleLabel {
            get {
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to.
        /// </summary>
        internal static string Common_To {
            get {
                return ResourceManager.GetString("Common_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To:.
        /// </summary>
        internal static string Common_ToLabel {
            get {
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to connect to RalroLin at this time. Please try again later..
        /// </summary>
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled Device Type.
        /// </summary>
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Upload Firmware.
        /// </summary>
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Management.
        /// </summary>
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username:.
        /// </summary>
        internal static string Common_UsernameLabel {
            get {
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video.
        /// </summary>
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom In.
        /// </summary>
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom Out.
        /// </summary>
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click on [Get] button to retrieve configuration from the device..
        /// </summary>
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Reloading... Please Wait..
        /// </summary>
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Saving... Please Wait....
        /// </summary>
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get.
        /// </summary>
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paste.
        /// </summary>
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reloading Device Configuration... Please Wait....
        /// </summary>
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restore.
        /// </summary>
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving Device Configuration... Please Wait....
        /// </summary>
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to load Device Configuration.
        /// </summary>
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration change task (Management Console &gt; Device) is running on this device. After the task is completed, please try applying the changes again. .
        /// </summary>
        internal static string ConfigurationFailure_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailure_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This device may be configured with conflicting tasks (Management Console &gt; Device) &lt;LineBreak /&gt;&lt;LineBreak /&gt;Save device configuration failed. Please reconfigure the scheduled task (Management Console &gt; Device)&lt;LineBreak /&gt;&lt;LineBreak /&gt;{0} of the device {1} on {2} is not supported by the device..
        /// </summary>
        internal static string ConfigurationFailureMsg2_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailureMsg2_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation was failed due to the conflict configuration with the device task program. Change on {0} is not supported by the device..
        /// </summary>
        internal static string ConfigurationFailureMsg2Caption_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailureMsg2Caption_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to contact the IP Camera.
        /// </summary>
        internal static string ConfigureIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString("ConfigureIPCameraForm_UnableToPingMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to complete the connection attempt. The device network handle cannot be acquired for this device..
        /// </summary>
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to complete the connection attempt. The device is not reachable on the network. Please check your configuration and try again..
        /// </summary>
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No response to the request for the resource was received.  The operation will now attempt to deny the request..
        /// </summary>
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No response to the request for the resource was received in time.  Please contact the holder of the current connection for this resource directly..
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A request for the resource below was sent by user &apos;{0}&apos;, from workstation &apos;{1}&apos; at {2}.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control.
        /// </summary>
        internal static string ConnectionLevel_Control {
            get {
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live (Look-in).
        /// </summary>
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal (High).
        /// </summary>
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal (Low).
        /// </summary>
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normal (Medium).
        /// </summary>
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to find requested device with ID: &lt;0&gt;.
        /// </summary>
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to retrieve device connection. Please ensure your network connection and try again..
        /// </summary>
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to complete the connection attempt.  The current holder of the connection has denied the resource request.  Please try again later..
        /// </summary>
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to complete the connection attempt. No response to the resource request received within the allotted time..
        /// </summary>
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address Book.
        /// </summary>
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to acquire device resources to start local recording. Stopping local recording due to bandwidth change..
        /// </summary>
        internal static string Controller_BandwidthChange_StopLocalRecording {
            get {
                return ResourceManager.GetString("Controller_BandwidthChange_StopLocalRecording", resourceCulture);
            }
        }
    }
}
