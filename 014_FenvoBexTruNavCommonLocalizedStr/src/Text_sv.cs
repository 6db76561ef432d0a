namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_sv {
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: You do not have permission to access the target folder.\nTry exporting to a different folder with administrative privileges..
        /// </summary>
        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                // The key string must match the resource name exactly, including case, because
                // ResourceManager looks it up by that name. Renaming the property is harmless, but
                // changing this literal breaks the lookup. GetString returns null when no culture
                // in the fallback chain holds the key, so callers receive null rather than an
                // exception for a missing entry.
                return ResourceManager.GetString("CollectorPanel_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}: {1}.
        /// </summary>
        internal static string CollectorPanel_TotalSize {
            get {
                // This value is a format pattern with two slots. Callers must pass two arguments
                // to string.Format, or it throws FormatException. For example, ("Total", "12 MB")
                // yields "Total: 12 MB". A translation may reorder {0} and {1}, but it must keep
                // both.
                return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to export stand alone player..
        /// </summary>
        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                // The export-failure lookup is distinct from the "already exists" variant below,
                // so callers choose a message by failure kind. Swapping the keys would show the
                // wrong cause.
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Export failed clip locator already exists.\nEither delete directory or export to a new one..
        /// </summary>
        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                // This is used when the target location already holds an export. The key differs
                // from the previous one only by its suffix, so a typo would resolve to the other
                // message.
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayerExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: You&apos;re not allowed to watch the playback video.\nDue to: {0}.
        /// </summary>
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                // Slot {0} receives the reason text. A translated value must keep exactly one
                // placeholder, because a missing brace or an extra index makes string.Format throw
                // at runtime.
                return ResourceManager.GetString("CollectorPanel_UserNotAllowedToWatchPlaybackVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add.
        /// </summary>
        internal static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add IP Camera from Device....
        /// </summary>
        internal static string Common_AddCameraFromDevice {
            get {
                return ResourceManager.GetString("Common_AddCameraFromDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add Camera Sequence....
        /// </summary>
        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString("Common_AddCameraSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add Device....
        /// </summary>
        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString("Common_AddDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add....
        /// </summary>
        internal static string Common_AddDot {
            get {
                // The "Dot" variant carries a trailing ellipsis, which marks a command that opens
                // a dialog. Common_Add is the plain form.
                return ResourceManager.GetString("Common_AddDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add Folder....
        /// </summary>
        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString("Common_AddFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add Group....
        /// </summary>
        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString("Common_AddGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Adding camera....
        /// </summary>
        internal static string Common_AddingCamera {
            get {
                return ResourceManager.GetString("Common_AddingCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add User....
        /// </summary>
        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString("Common_AddUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Alarm.
        /// </summary>
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("Common_Alarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Allow.
        /// </summary>
        internal static string Common_Allow {
            get {
                return ResourceManager.GetString("Common_Allow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: You must log off and back in to see the changes take effect..
        /// </summary>
        internal static string Common_AppLogoffRequired {
            get {
                // This is paired with Common_AppLogoffRequiredCaption, which gives the dialog
                // title. Both keys must exist for the dialog to show complete text.
                return ResourceManager.GetString("Common_AppLogoffRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Changes Saved.
        /// </summary>
        internal static string Common_AppLogoffRequiredCaption {
            get {
                // This is the caption half of the log-off pair. A null result here leaves the
                // dialog title empty.
                return ResourceManager.GetString("Common_AppLogoffRequiredCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Backup Database....
        /// </summary>
        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString("Common_BackupDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: and.
        /// </summary>
        internal static string Common_BetweenTwoValues {
            get {
                // This holds only the joining word placed between two values. Callers concatenate
                // it, so surrounding spaces come from the caller, not from the resource.
                return ResourceManager.GetString("Common_BetweenTwoValues", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Browse....
        /// </summary>
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Camera.
        /// </summary>
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString("Common_Camera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Error in deleting camera. Reason: {0}.
        /// </summary>
        internal static string Common_CameraConfiguration_DeleteCameraFailed {
            get {
                // The reason is inserted at {0}. Translators must keep the braces intact, or
                // formatting this message fails where it is shown.
                return ResourceManager.GetString("Common_CameraConfiguration_DeleteCameraFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Camera Edited Successfully.
        /// </summary>
        internal static string Common_CameraEditSuccessful {
            get {
                return ResourceManager.GetString("Common_CameraEditSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Cancel.
        /// </summary>
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Are you sure you want to terminate this task?.
        /// </summary>
        internal static string Common_CancelTask {
            get {
                return ResourceManager.GetString("Common_CancelTask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Terminate Task.
        /// </summary>
        internal static string Common_CancelTaskCaption {
            get {
                return ResourceManager.GetString("Common_CancelTaskCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Capabilities.
        /// </summary>
        internal static string Common_Capabilities {
            get {
                return ResourceManager.GetString("Common_Capabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Challenge Answer.
        /// </summary>
        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_ChallengeAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: What is your Challenge Question?.
        /// </summary>
        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_ChallengeQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Change Password....
        /// </summary>
        internal static string Common_ChangePassword {
            get {
                return ResourceManager.GetString("Common_ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Clear.
        /// </summary>
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString("Common_Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Close.
        /// </summary>
        internal static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Close all.
        /// </summary>
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString("Common_CloseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Closing Application....
        /// </summary>
        internal static string Common_ClosingApplication {
            get {
                return ResourceManager.GetString("Common_ClosingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: ,  .
        /// </summary>
        internal static string Common_CommaAndSpace {
            get {
                // This separator is joined between list items. Its whitespace is significant text,
                // so trimming the value changes how the joined output looks.
                return ResourceManager.GetString("Common_CommaAndSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: ,.
        /// </summary>
        internal static string Common_CommaSymbol {
            get {
                // This is a bare separator with no trailing space, unlike Common_CommaAndSpace.
                return ResourceManager.GetString("Common_CommaSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Comments.
        /// </summary>
        internal static string Common_Comments {
            get {
                return ResourceManager.GetString("Common_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection.
        /// </summary>
        internal static string Common_Connection {
            get {
                return ResourceManager.GetString("Common_Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Copy.
        /// </summary>
        internal static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Cannot connect to the RalroLin server. Please verify if the RalroLin server is running..
        /// </summary>
        internal static string Common_CouldntConnectToRalroLinServer {
            get {
                return ResourceManager.GetString("Common_CouldntConnectToRalroLinServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Date.
        /// </summary>
        internal static string Common_Date {
            get {
                return ResourceManager.GetString("Common_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Day.
        /// </summary>
        internal static string Common_Day {
            get {
                return ResourceManager.GetString("Common_Day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: The {0} is not supported. Please verify the date and time..
        /// </summary>
        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                // This holds a single {0} slot for the time description. Callers format it with
                // one argument; a value with no placeholder would silently drop that argument.
                return ResourceManager.GetString("Common_DaylightSavings_UnsupportedTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Days.
        /// </summary>
        internal static string Common_Days {
            get {
                return ResourceManager.GetString("Common_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Delete.
        /// </summary>
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Delete Device.
        /// </summary>
        internal static string Common_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Common_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Deny.
        /// </summary>
        internal static string Common_Deny {
            get {
                return ResourceManager.GetString("Common_Deny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Destination.
        /// </summary>
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString("Common_Destination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Details.
        /// </summary>
        internal static string Common_Details {
            get {
                return ResourceManager.GetString("Common_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device configuration failure.
        /// </summary>
        internal static string Common_DeviceConfiguration_ConfigurationFailure {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_ConfigurationFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device repaired successfully.
        /// </summary>
        internal static string Common_DeviceConfiguration_RepairSuccessful {
            get {
                return ResourceManager.GetString("Common_DeviceConfiguration_RepairSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Connecting.
        /// </summary>
        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString("Common_DeviceConnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Devices.
        /// </summary>
        internal static string Common_Devices {
            get {
                return ResourceManager.GetString("Common_Devices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Title.
        /// </summary>
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Title \&apos;{0}\&apos; has already been used. Please enter a unique title..
        /// </summary>
        internal static string Common_DeviceTitleDuplicate {
            get {
                // The duplicate title goes into {0}. The value carries escaped quote characters
                // around the slot, and those are part of the stored text, not format syntax.
                return ResourceManager.GetString("Common_DeviceTitleDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Type.
        /// </summary>
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("Common_DeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Disk Full.
        /// </summary>
        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString("Common_DiskFull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: {0} \&apos;{1}\&apos; is already is use. Please enter a unique {2}..
        /// </summary>
        internal static string Common_DuplicateItemName {
            get {
                // This pattern needs three arguments: {0} for the item kind, {1} for the entered
                // name and {2} for the kind again, used in the request. For example, ("Group",
                // "Lobby", "group") fills all three. Passing fewer than three throws
                // FormatException.
                return ResourceManager.GetString("Common_DuplicateItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: End Time.
        /// </summary>
        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString("Common_EndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: End time must be greater than start time..
        /// </summary>
        internal static string Common_EndTimeMustBeGreaterThanStartTime {
            get {
                return ResourceManager.GetString("Common_EndTimeMustBeGreaterThanStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: &quot;End Time&quot; should be greater than &quot;Start Time&quot;..
        /// </summary>
        internal static string Common_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Common_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Export.
        /// </summary>
        internal static string Common_Export {
            get {
                return ResourceManager.GetString("Common_Export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: °F.
        /// </summary>
        internal static string Common_FahrenheitSymbol {
            get {
                // This holds the unit symbol only. Callers append it to a number, for example 72
                // followed by "°F".
                return ResourceManager.GetString("Common_FahrenheitSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Failed To Apply Settings. Error: {0}.
        /// </summary>
        internal static string Common_FailedToSaveSettingsErrorX {
            get {
                // The error detail fills {0}. Callers supply exactly one argument.
                return ResourceManager.GetString("Common_FailedToSaveSettingsErrorX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Fan Failed.
        /// </summary>
        internal static string Common_FanFailed {
            get {
                return ResourceManager.GetString("Common_FanFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: From.
        /// </summary>
        internal static string Common_From {
            get {
                return ResourceManager.GetString("Common_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Email from RalroLin Server.
        /// </summary>
        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString("Common_RalroLinEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: RalroLin Server.
        /// </summary>
        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString("Common_RalroLinServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Groups.
        /// </summary>
        internal static string Common_Groups {
            get {
                return ResourceManager.GetString("Common_Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Help.
        /// </summary>
        internal static string Common_Help {
            get {
                return ResourceManager.GetString("Common_Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Hour.
        /// </summary>
        internal static string Common_Hour {
            get {
                return ResourceManager.GetString("Common_Hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Hours.
        /// </summary>
        internal static string Common_Hours {
            get {
                return ResourceManager.GetString("Common_Hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Ignore.
        /// </summary>
        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString("Common_Ignore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Invalid firmware file..
        /// </summary>
        internal static string Common_Invalid_Firmware_File {
            get {
                return ResourceManager.GetString("Common_Invalid_Firmware_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Invalid Challenge Answer.
        /// </summary>
        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Invalid Challenge Question.
        /// </summary>
        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_InvalidChallengeQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: This group name contains invalid character(s).
        ///Missing double quote, apostrophe, comma, or whitespace at end..
        /// </summary>
        internal static string Common_InvalidGroupname {
            get {
                // The same rule text appears in Common_InvalidUsername. The two keys are looked up
                // independently, so editing one leaves the other unchanged.
                return ResourceManager.GetString("Common_InvalidGroupname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: The upper port limit must not be lower than the lower limit..
        /// </summary>
        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString("Common_InvalidPortRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: This username contains invalid character(s).
        ///Missing double quote, apostrophe, comma, or whitespace at end..
        /// </summary>
        internal static string Common_InvalidUsername {
            get {
                // This value spans two lines in the resource. The line break is part of the stored
                // text that gets displayed.
                return ResourceManager.GetString("Common_InvalidUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: IP Address already in use. Please enter a unique IP Address..
        /// </summary>
        internal static string Common_IpAddressDuplicate {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: IP Address Duplicate.
        /// </summary>
        internal static string Common_IpAddressDuplicateCaption {
            get {
                return ResourceManager.GetString("Common_IpAddressDuplicateCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: IP Cameras.
        /// </summary>
        internal static string Common_IpCameras {
            get {
                return ResourceManager.GetString("Common_IpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Is Active.
        /// </summary>
        internal static string Common_IsActive {
            get {
                return ResourceManager.GetString("Common_IsActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Live.
        /// </summary>
        internal static string Common_Live {
            get {
                return ResourceManager.GetString("Common_Live", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Loading Configuration....
        /// </summary>
        internal static string Common_LoadingConfiguration {
            get {
                return ResourceManager.GetString("Common_LoadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Local Recording.
        /// </summary>
        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString("Common_LocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Please ensure that all files of the application have not been removed from the application installation location..
        /// </summary>
        internal static string Common_MakeSureFilesNotRemovedFromInstalledLocation {
            get {
                return ResourceManager.GetString("Common_MakeSureFilesNotRemovedFromInstalledLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Minute.
        /// </summary>
        internal static string Common_Minute {
            get {
                return ResourceManager.GetString("Common_Minute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Minutes.
        /// </summary>
        internal static string Common_Minutes {
            get {
                return ResourceManager.GetString("Common_Minutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Missing Device Title.
        /// </summary>
        internal static string Common_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("Common_MissingDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Missing Message.
        /// </summary>
        internal static string Common_MissingMessage {
            get {
                return ResourceManager.GetString("Common_MissingMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Missing Password.
        /// </summary>
        internal static string Common_MissingPassword {
            get {
                return ResourceManager.GetString("Common_MissingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Missing Title.
        /// </summary>
        internal static string Common_MissingTitle {
            get {
                return ResourceManager.GetString("Common_MissingTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Missing Username.
        /// </summary>
        internal static string Common_MissingUsername {
            get {
                return ResourceManager.GetString("Common_MissingUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Motion.
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: N/A.
        /// </summary>
        internal static string Common_NA {
            get {
                return ResourceManager.GetString("Common_NA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Name.
        /// </summary>
        internal static string Common_Name {
            get {
                return ResourceManager.GetString("Common_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: No.
        /// </summary>
        internal static string Common_No {
            get {
                return ResourceManager.GetString("Common_No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: None.
        /// </summary>
        internal static string Common_None {
            get {
                return ResourceManager.GetString("Common_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: OK.
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Password.
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Permissions.
        /// </summary>
        internal static string Common_Permissions {
            get {
                return ResourceManager.GetString("Common_Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Phone.
        /// </summary>
        internal static string Common_Phone {
            get {
                return ResourceManager.GetString("Common_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Phone Ext.
        /// </summary>
        internal static string Common_PhoneExt {
            get {
                return ResourceManager.GetString("Common_PhoneExt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Playback.
        /// </summary>
        internal static string Common_Playback {
            get {
                return ResourceManager.GetString("Common_Playback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Playback Bandwidth.
        /// </summary>
        internal static string Common_PlaybackBandwidth {
            get {
                return ResourceManager.GetString("Common_PlaybackBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Playback Speed.
        /// </summary>
        internal static string Common_PlaybackSpeed {
            get {
                return ResourceManager.GetString("Common_PlaybackSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Playback Stream.
        /// </summary>
        internal static string Common_PlaybackStream {
            get {
                return ResourceManager.GetString("Common_PlaybackStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Please Wait.
        /// </summary>
        internal static string Common_PleaseWait {
            get {
                return ResourceManager.GetString("Common_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: PTZ.
        /// </summary>
        internal static string Common_PTZ {
            get {
                return ResourceManager.GetString("Common_PTZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: PTZ-Auto Pan.
        /// </summary>
        internal static string Common_PTZAutoPan {
            get {
                return ResourceManager.GetString("Common_PTZAutoPan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: PTZ-Focus.
        /// </summary>
        internal static string Common_PTZFocus {
            get {
                return ResourceManager.GetString("Common_PTZFocus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: PTZ-Iris.
        /// </summary>
        internal static string Common_PTZIris {
            get {
                return ResourceManager.GetString("Common_PTZIris", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: PTZ-Zoom.
        /// </summary>
        internal static string Common_PTZZoom {
            get {
                return ResourceManager.GetString("Common_PTZZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Reboot.
        /// </summary>
        internal static string Common_Reboot {
            get {
                return ResourceManager.GetString("Common_Reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Recording - Started.
        /// </summary>
        internal static string Common_RecordingStarted {
            get {
                return ResourceManager.GetString("Common_RecordingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Recording - Stopped.
        /// </summary>
        internal static string Common_RecordingStopped {
            get {
                return ResourceManager.GetString("Common_RecordingStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Remove.
        /// </summary>
        internal static string Common_Remove {
            get {
                return ResourceManager.GetString("Common_Remove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Rename.
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Reset.
        /// </summary>
        internal static string Common_Reset {
            get {
                return ResourceManager.GetString("Common_Reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore Database....
        /// </summary>
        internal static string Common_RestoreDatabase {
            get {
                return ResourceManager.GetString("Common_RestoreDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Save.
        /// </summary>
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Save....
        /// </summary>
        internal static string Common_SaveDot {
            get {
                // This is the ellipsis form of Common_Save.
                return ResourceManager.GetString("Common_SaveDot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Schedule.
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Scheduled Time.
        /// </summary>
        internal static string Common_ScheduledTime {
            get {
                return ResourceManager.GetString("Common_ScheduledTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Search.
        /// </summary>
        internal static string Common_Search {
            get {
                return ResourceManager.GetString("Common_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Search All....
        /// </summary>
        internal static string Common_SearchAll {
            get {
                return ResourceManager.GetString("Common_SearchAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Second.
        /// </summary>
        internal static string Common_Second {
            get {
                return ResourceManager.GetString("Common_Second", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Seconds.
        /// </summary>
        internal static string Common_Seconds {
            get {
                return ResourceManager.GetString("Common_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Select All.
        /// </summary>
        internal static string Common_SelectAll {
            get {
                return ResourceManager.GetString("Common_SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Select/Deselect All.
        /// </summary>
        internal static string Common_SelectDeselectAll {
            get {
                return ResourceManager.GetString("Common_SelectDeselectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Server URL.
        /// </summary>
        internal static string Common_ServerURL {
            get {
                return ResourceManager.GetString("Common_ServerURL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Settings.
        /// </summary>
        internal static string Common_Settings {
            get {
                return ResourceManager.GetString("Common_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Snapshot.
        /// </summary>
        internal static string Common_Snapshot {
            get {
                return ResourceManager.GetString("Common_Snapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Source.
        /// </summary>
        internal static string Common_Source {
            get {
                return ResourceManager.GetString("Common_Source", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Start Time.
        /// </summary>
        internal static string Common_StartTime {
            get {
                return ResourceManager.GetString("Common_StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX:  Status.
        /// </summary>
        internal static string Common_Status {
            get {
                // The value begins with a space, so callers can append it directly after another
                // word. Removing that space would join the words.
                return ResourceManager.GetString("Common_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Task.
        /// </summary>
        internal static string Common_Task {
            get {
                return ResourceManager.GetString("Common_Task", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Tasks.
        /// </summary>
        internal static string Common_Tasks {
            get {
                return ResourceManager.GetString("Common_Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Test.
        /// </summary>
        internal static string Common_Test {
            get {
                return ResourceManager.GetString("Common_Test", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: This field is required..
        /// </summary>
        internal static string Common_ThisFieldIsRequired {
            get {
                return ResourceManager.GetString("Common_ThisFieldIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Time.
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Title.
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Title:.
        /// </summary>
        internal static string Common_TitleLabel {
            get {
                // The label variant includes the trailing colon. Common_Title is the same word
                // without it.
                return ResourceManager.GetString("Common_TitleLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: To.
        /// </summary>
        internal static string Common_To {
            get {
                return ResourceManager.GetString("Common_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: To:.
        /// </summary>
        internal static string Common_ToLabel {
            get {
                // This is the colon-suffixed form of Common_To.
                return ResourceManager.GetString("Common_ToLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to connect..
        /// </summary>
        internal static string Common_UnableToConnect {
            get {
                return ResourceManager.GetString("Common_UnableToConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unhandled Device Type.
        /// </summary>
        internal static string Common_UnhandledDeviceType {
            get {
                return ResourceManager.GetString("Common_UnhandledDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Upload Firmware....
        /// </summary>
        internal static string Common_UploadFirmware {
            get {
                return ResourceManager.GetString("Common_UploadFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: User Management.
        /// </summary>
        internal static string Common_UserManagement {
            get {
                return ResourceManager.GetString("Common_UserManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: UserName.
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Username:.
        /// </summary>
        internal static string Common_UsernameLabel {
            get {
                // This is the colon-suffixed form. Common_UserName is the bare form and is spelled
                // differently.
                return ResourceManager.GetString("Common_UsernameLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Users.
        /// </summary>
        internal static string Common_Users {
            get {
                return ResourceManager.GetString("Common_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Video.
        /// </summary>
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Video Loss.
        /// </summary>
        internal static string Common_VideoLoss {
            get {
                return ResourceManager.GetString("Common_VideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Yes.
        /// </summary>
        internal static string Common_Yes {
            get {
                return ResourceManager.GetString("Common_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Zoom In.
        /// </summary>
        internal static string Common_ZoomIn {
            get {
                return ResourceManager.GetString("Common_ZoomIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Zoom Out.
        /// </summary>
        internal static string Common_ZoomOut {
            get {
                return ResourceManager.GetString("Common_ZoomOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Click on the &apos;Get&apos; button to load current device configuration..
        /// </summary>
        internal static string ConfigTabPage_ClickOnGet {
            get {
                return ResourceManager.GetString("ConfigTabPage_ClickOnGet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Configuration Reloading.
        /// </summary>
        internal static string ConfigTabPage_ConfigurationReloading {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationReloading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Configuration Saving.
        /// </summary>
        internal static string ConfigTabPage_ConfigurationSaving {
            get {
                return ResourceManager.GetString("ConfigTabPage_ConfigurationSaving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Get.
        /// </summary>
        internal static string ConfigTabPage_Get {
            get {
                return ResourceManager.GetString("ConfigTabPage_Get", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Paste.
        /// </summary>
        internal static string ConfigTabPage_Paste {
            get {
                return ResourceManager.GetString("ConfigTabPage_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Reloading Configuration....
        /// </summary>
        internal static string ConfigTabPage_ReloadingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_ReloadingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore.
        /// </summary>
        internal static string ConfigTabPage_Restore {
            get {
                return ResourceManager.GetString("ConfigTabPage_Restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Saving Configuration....
        /// </summary>
        internal static string ConfigTabPage_SavingConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_SavingConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to retrieve device configuration..
        /// </summary>
        internal static string ConfigTabPage_UnableToLoadDeviceConfiguration {
            get {
                return ResourceManager.GetString("ConfigTabPage_UnableToLoadDeviceConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Configuration change cannot be applied because scheduled task(s) are in progress..
        /// </summary>
        internal static string ConfigurationFailure_ScheduledTasksInProgress {
            get {
                return ResourceManager.GetString("ConfigurationFailure_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Configuration change cannot be applied.
        ///Device has one or more scheduled tasks in progress..
        /// </summary>
        internal static string ConfigurationFailureMsg2_ScheduledTasksInProgress {
            get {
                // This is a two-line version of ConfigurationFailure_ScheduledTasksInProgress. Its
                // title comes from the ...Caption key that follows.
                return ResourceManager.GetString("ConfigurationFailureMsg2_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Configuration Failure.
        /// </summary>
        internal static string ConfigurationFailureMsg2Caption_ScheduledTasksInProgress {
            get {
                // This is the caption for the two-line scheduled-tasks message.
                return ResourceManager.GetString("ConfigurationFailureMsg2Caption_ScheduledTasksInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: The system is unable to ping the camera. Would you still want to add the camera?.
        /// </summary>
        internal static string ConfigureIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString("ConfigureIPCameraForm_UnableToPingMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device has no open connections. Please open one in Controller panel..
        /// </summary>
        internal static string ConnectionAttempt_DeviceNoOpenConnections {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceNoOpenConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to reach Device on Specified Port. Check port forwarding values..
        /// </summary>
        internal static string ConnectionAttempt_DeviceUnreachable {
            get {
                return ResourceManager.GetString("ConnectionAttempt_DeviceUnreachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Auto-Denied by the Application..
        /// </summary>
        internal static string ConnectionLeaseRequest_AutoDeny {
            get {
                // This is the reason text sent or shown when a lease request is auto-denied. It is
                // separate from the countdown text.
                return ResourceManager.GetString("ConnectionLeaseRequest_AutoDeny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Automatically replying with a deny message in {0} seconds..
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout {
            get {
                // {0} takes the remaining seconds, so the caller re-formats it on each countdown
                // tick. For example, 30 yields "... in 30 seconds.". The number is formatted using
                // the current culture's rules.
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_AutoDenyTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection Request Received.
        /// </summary>
        internal static string ConnectionLeaseRequestReceivedDialog_Header {
            get {
                return ResourceManager.GetString("ConnectionLeaseRequestReceivedDialog_Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection - Control.
        /// </summary>
        internal static string ConnectionLevel_Control {
            get {
                // This is one of the connection level labels, alongside the Normal High, Medium
                // and Low entries that follow. Each level has its own key.
                return ResourceManager.GetString("ConnectionLevel_Control", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Live - LookIn.
        /// </summary>
        internal static string ConnectionLevel_Live_LookIn {
            get {
                return ResourceManager.GetString("ConnectionLevel_Live_LookIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Normal - High.
        /// </summary>
        internal static string ConnectionLevel_Normal_High {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_High", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Normal - Low.
        /// </summary>
        internal static string ConnectionLevel_Normal_Low {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Low", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Normal - Med.
        /// </summary>
        internal static string ConnectionLevel_Normal_Medium {
            get {
                return ResourceManager.GetString("ConnectionLevel_Normal_Medium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to find a device with \&apos;{0}\&apos; in Liquid Video Manager..
        /// </summary>
        internal static string ConnectionManager__UnableToFindDeviceWithId0 {
            get {
                // The device identifier fills {0}. This key contains a double underscore, and the
                // literal must keep it to match the resource name.
                return ResourceManager.GetString("ConnectionManager__UnableToFindDeviceWithId0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to retrieve connection for device {0}..
        /// </summary>
        internal static string ConnectionManager_UnableToRetrieveDeviceConnection {
            get {
                // The device fills {0}. Callers pass one argument.
                return ResourceManager.GetString("ConnectionManager_UnableToRetrieveDeviceConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection transfer request was denied..
        /// </summary>
        internal static string ConnectionTransferDenied {
            get {
                return ResourceManager.GetString("ConnectionTransferDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection transfer request has timed out..
        /// </summary>
        internal static string ConnectionTransferRequestTimedOut {
            get {
                return ResourceManager.GetString("ConnectionTransferRequestTimedOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Address Book.
        /// </summary>
        internal static string Controller_AddressBook {
            get {
                return ResourceManager.GetString("Controller_AddressBook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Local Recording Stopped. Bandwidth was changed..
        /// </summary>
        internal static string Controller_BandwidthChange_StopLocalRecording {
            get {
                // This is shown when a bandwidth change ends local recording. The stream-change
                // case uses Controller_StreamChange_StopLocalRecording.
                return ResourceManager.GetString("Controller_BandwidthChange_StopLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Bulk Tasks.
        /// </summary>
        internal static string Controller_BulkTasks {
            get {
                return ResourceManager.GetString("Controller_BulkTasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Configuration.
        /// </summary>
        internal static string Controller_Configuration {
            get {
                return ResourceManager.GetString("Controller_Configuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Capabilities.
        /// </summary>
        internal static string Controller_DeviceCapabilities {
            get {
                // This holds the same text as Common_Capabilities, but it is a separate resource
                // entry and can be translated differently.
                return ResourceManager.GetString("Controller_DeviceCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Disk Analysis.
        /// </summary>
        internal static string Controller_DiskAnalysis {
            get {
                return ResourceManager.GetString("Controller_DiskAnalysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: IP Cameras.
        /// </summary>
        internal static string Controller_IpCameraCapabilities {
            get {
                // This holds the same text as Common_IpCameras, under its own key.
                return ResourceManager.GetString("Controller_IpCameraCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Polling Service.
        /// </summary>
        internal static string Controller_PollingServiceTab {
            get {
                return ResourceManager.GetString("Controller_PollingServiceTab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Local Recording Stopped. Stream was changed..
        /// </summary>
        internal static string Controller_StreamChange_StopLocalRecording {
            get {
                // This is the stream-change counterpart of the bandwidth message.
                return ResourceManager.GetString("Controller_StreamChange_StopLocalRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Controller.
        /// </summary>
        internal static string ControllerPanel_Controller {
            get {
                return ResourceManager.GetString("ControllerPanel_Controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Customized string..
        /// </summary>
        internal static string CustomizedString {
            get {
                // Every getter here calls ResourceManager on each access, with no caching in this
                // class. Callers that need a stable value across culture changes should read it
                // once.
                return ResourceManager.GetString("CustomizedString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: End quote not found; cannot copy the cell&apos;s content..
        /// </summary>
        internal static string CVSImporter_EndQuoteNotFound {
            get {
                // This is the CSV cell error for a missing closing quote. The key's prefix is
                // spelled "CVS" and must stay as written to match the resource.
                return ResourceManager.GetString("CVSImporter_EndQuoteNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Must handle character sequences; cannot copy the cell&apos;s content..
        /// </summary>
        internal static string CVSImporter_InvalidCharacterSequence {
            get {
                return ResourceManager.GetString("CVSImporter_InvalidCharacterSequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: The Start Index must not be negative; cannot copy the cell&apos;s content..
        /// </summary>
        internal static string CVSImporter_InvalidStartIndex {
            get {
                // This message reports a negative start index. The caller decides when to use it;
                // this property only returns the text.
                return ResourceManager.GetString("CVSImporter_InvalidStartIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Authentication.
        /// </summary>
        internal static string DatabaseTaskDialog_Authentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Notes.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Notes (if available).
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNotesNoInstance {
            get {
                // This is the "if available" variant, used when there is no instance to show notes
                // for. It is paired with DatabaseTaskDialog_BackupNotes.
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Backup Now.
        /// </summary>
        internal static string DatabaseTaskDialog_BackupNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_BackupNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Backup Name.
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: There was a problem executing the database request..
        /// </summary>
        internal static string DatabaseTaskDialog_DatabaseExceptionOccured {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DatabaseExceptionOccured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Default.
        /// </summary>
        internal static string DatabaseTaskDialog_DefaultAuthentication {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_DefaultAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: You are required to enter a Backup Name. Backup Name can only be alphanumeric and must begin with an alphabet..
        /// </summary>
        internal static string DatabaseTaskDialog_MissingDatabaseBackupName {
            get {
                // The text states the backup name rule of alphanumeric characters starting with a
                // letter. The message only states it; this lookup enforces nothing.
                return ResourceManager.GetString("DatabaseTaskDialog_MissingDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore Database.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreDatabaseBackupName {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreDatabaseBackupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore Notes.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotes {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore Notes (if available).
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNotesNoInstance {
            get {
                // This is the "if available" variant of DatabaseTaskDialog_RestoreNotes.
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Restore Now.
        /// </summary>
        internal static string DatabaseTaskDialog_RestoreNow {
            get {
                return ResourceManager.GetString("DatabaseTaskDialog_RestoreNow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: The device title of the device(s) contains(s) (a) backslash character(s). This is not supported..
        /// </summary>
        internal static string DataServiceDirectory_FailedToMoveDeviceFolder {
            get {
                // The message names backslashes in device titles as the cause. The check itself
                // happens elsewhere.
                return ResourceManager.GetString("DataServiceDirectory_FailedToMoveDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to delete device. The device&apos;s files still exist and may be locked by a process. Restart the application to attempt this operation again..
        /// </summary>
        internal static string DataServiceDirectory_UnableToDeleteDeviceFolder {
            get {
                // This is shown when device files remain after a delete attempt.
                return ResourceManager.GetString("DataServiceDirectory_UnableToDeleteDeviceFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Failed to update user.
        /// </summary>
        internal static string DataServiceGroupsAndUser_UnableToUpdateUser {
            get {
                return ResourceManager.GetString("DataServiceGroupsAndUser_UnableToUpdateUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Unable to clear data table..
        /// </summary>
        internal static string DataServiceUnitTest_UnableToClearDataTable {
            get {
                return ResourceManager.GetString("DataServiceUnitTest_UnableToClearDataTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Add IP Camera(s) from device.
        /// </summary>
        internal static string Device_AddIpCameras {
            get {
                return ResourceManager.GetString("Device_AddIpCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Checking Device....
        /// </summary>
        internal static string Device_CheckingDevice {
            get {
                return ResourceManager.GetString("Device_CheckingDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Checking if device is present....
        /// </summary>
        internal static string Device_CheckingIfDeviceIsPresent {
            get {
                return ResourceManager.GetString("Device_CheckingIfDeviceIsPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Connection Failure.  Could not retrieve device configuration.
        ///Make sure the device is connected to the appliance..
        /// </summary>
        internal static string Device_CouldntRetrieveConfiguration {
            get {
                return ResourceManager.GetString("Device_CouldntRetrieveConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device has no cameras..
        /// </summary>
        internal static string Device_DeleteAllCamera_DeviceHasNoCameras {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamera_DeviceHasNoCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Delete all cameras.
        /// </summary>
        internal static string Device_DeleteAllCamera_DeviceHasNoCamerasCaption {
            get {
                // This is the caption shown with Device_DeleteAllCamera_DeviceHasNoCameras. The
                // key differs in case from Device_DeleteAllCamerasCaption, and lookup is
                // case-sensitive by default.
                return ResourceManager.GetString("Device_DeleteAllCamera_DeviceHasNoCamerasCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Delete All Cameras.
        /// </summary>
        internal static string Device_DeleteAllCamerasCaption {
            get {
                // This is the caption for the confirmation in Device_DeleteAllCamerasWarning.
                return ResourceManager.GetString("Device_DeleteAllCamerasCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Are you sure you want to delete all the cameras in this device?.
        /// </summary>
        internal static string Device_DeleteAllCamerasWarning {
            get {
                return ResourceManager.GetString("Device_DeleteAllCamerasWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #TX: Device Connection Failure.
        /// </summary>
        internal static string Device_DeviceConnectionFailure {
            get {
                return ResourceManager.GetString("Device_DeviceConnectionFailure", resourceCulture);
            }
        }
    }
}
