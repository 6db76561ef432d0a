namespace FenvoBex.TruNav.Common.Localized_Strings
{
    using System;
    using System.Resources;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_es {

        /// <summary>
        ///   Looks up a localized string similar to Permission Model.
        /// </summary>
        internal static string ServerConfigItem_PermissionModel {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_PermissionModel(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please fill all required fields!.
        /// </summary>
        internal static string ServerConfigItem_PleaseFillAllRequiredFields {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_PleaseFillAllRequiredFields(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port .
        /// </summary>
        internal static string ServerConfigItem_Port {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_Port(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Successfully!.
        /// </summary>
        internal static string ServerConfigItem_SaveSuccessfully {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_SaveSuccessfully(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save sucessfully! All connected clients will be required to logout and log back in..
        /// </summary>
        internal static string ServerConfigItem_SaveSucessfulyRequireLogout {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_SaveSucessfulyRequireLogout(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server sent test message successfully.
        /// </summary>
        internal static string ServerConfigItem_ServerSentTestMessage {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_ServerSentTestMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server .
        /// </summary>
        internal static string ServerConfigItem_SMTPServer {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_SMTPServer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Setup.
        /// </summary>
        internal static string ServerConfigItem_SMTPSetup {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_SMTPSetup(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SSL .
        /// </summary>
        internal static string ServerConfigItem_SSL {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_SSL(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to launch the email client..
        /// </summary>
        internal static string ServerConfigItem_UnableToLaunch {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerConfigItem_UnableToLaunch(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server host is not available..
        /// </summary>
        internal static string ServerUnavailable {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServerUnavailable(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinDiagnosticPollingService failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinDiagnosticPollingService {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceFailed_RalroLinDiagnosticPollingService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinLocalSchedulingService failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinLocalSchedulingService {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceFailed_RalroLinLocalSchedulingService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinNotificationProcessorService failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationProcessorService {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceFailed_RalroLinNotificationProcessorService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RalroLinNotificationWriterService failed..
        /// </summary>
        internal static string ServiceFailed_RalroLinNotificationWriterService {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceFailed_RalroLinNotificationWriterService(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heartbeat status of {0} is {1}..
        /// </summary>
        internal static string ServiceMonitor_HeartBeatStatusMessage {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceMonitor_HeartBeatStatusMessage(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The following Windows Services are stopped: {0} Do you want to restart them?.
        /// </summary>
        internal static string ServiceMonitor_StoppedServices {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ServiceMonitor_StoppedServices(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open the socket..
        /// </summary>
        internal static string SmartListenerAgent_UnableToOpenTheSocket {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SmartListenerAgent_UnableToOpenTheSocket(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Server was unable to retrieve storage services summary..
        /// </summary>
        internal static string StorageSummary_UnableToGet {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.StorageSummary_UnableToGet(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} IP address must be the IP address of the actual device..
        /// </summary>
        internal static string SymDeviceWrapper_MustBeActualIpaddress {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymDeviceWrapper_MustBeActualIpaddress(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while scheduling recording on {0}.
        /// </summary>
        internal static string SymVideoStreamWrapper_ErrorWhileSchedulingRecording {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_ErrorWhileSchedulingRecording(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} must be a SymDisplay..
        /// </summary>
        internal static string SymVideoStreamWrapper_MustBeSymDisplay {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_MustBeSymDisplay(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback not available..
        /// </summary>
        internal static string SymVideoStreamWrapper_PlaybackNotAvailable {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_PlaybackNotAvailable(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seek not supported.
        /// </summary>
        internal static string SymVideoStreamWrapper_SeekNotSupported {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_SeekNotSupported(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tried to frame advance during playback reverse.
        /// </summary>
        internal static string SymVideoStreamWrapper_TriedToFrameAdvance {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_TriedToFrameAdvance(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to show motion grid..
        /// </summary>
        internal static string SymVideoStreamWrapper_UnableToShowMotionGrid {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoStreamWrapper_UnableToShowMotionGrid(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward is not supported while in viewing mode.
        /// </summary>
        internal static string SymVideoWrapper_ForwardWhileViewing {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoWrapper_ForwardWhileViewing(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown Stream Mode Enumeration.
        /// </summary>
        internal static string SymVideoWrapper_UnknownStreamModeEnumeration {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.SymVideoWrapper_UnknownStreamModeEnumeration(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelled.
        /// </summary>
        internal static string Task_Cancelled {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_Cancelled(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        internal static string Task_Closed {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_Closed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected to device.
        /// </summary>
        internal static string Task_ConnectedToDevice {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_ConnectedToDevice(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to device.
        /// </summary>
        internal static string Task_ConnectingToDevice {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_ConnectingToDevice(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Device got disconnected.
        /// </summary>
        internal static string Task_DeviceWasDisconnected {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_DeviceWasDisconnected(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export video failed.
        /// </summary>
        internal static string Task_ExportVideoFailed {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_ExportVideoFailed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max playback stream connections reached.
        /// </summary>
        internal static string Task_ExportVideoMaxConnectionsReached {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_ExportVideoMaxConnectionsReached(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firmware upload failed. Please wait a few minutes before trying again. If problem persists, reboot DVM..
        /// </summary>
        internal static string Task_FirmwareUploadFailed {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_FirmwareUploadFailed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out.
        /// </summary>
        internal static string Task_TimedOut {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Task_TimedOut(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed on.
        /// </summary>
        internal static string TaskPanel_CompletedOn {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_CompletedOn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you would like to remove all completed tasks?.
        /// </summary>
        internal static string TaskPanel_ConfirmRemoveAll {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_ConfirmRemoveAll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No removable tasks.
        /// </summary>
        internal static string TaskPanel_NoRemovableTasks {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_NoRemovableTasks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ran on machine.
        /// </summary>
        internal static string TaskPanel_RanOnMachine {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_RanOnMachine(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove all tasks.
        /// </summary>
        internal static string TaskPanel_RemoveAllToolTip {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_RemoveAllToolTip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running on machine.
        /// </summary>
        internal static string TaskPanel_RunningOnMachine {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_RunningOnMachine(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total duration.
        /// </summary>
        internal static string TaskPanel_TotalDuration {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_TotalDuration(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for task to complete.
        /// </summary>
        internal static string TaskPanel_WaitForTaskToComplete {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TaskPanel_WaitForTaskToComplete(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Congratulations. Your GalteBex Navigator server has successfully sent its first email..
        /// </summary>
        internal static string TestEmail_Body {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TestEmail_Body(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator - Test Email Message.
        /// </summary>
        internal static string TestEmail_Subject {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TestEmail_Subject(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Event.
        /// </summary>
        internal static string TextSearchTab_AlarmEvent {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_AlarmEvent(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing search text..
        /// </summary>
        internal static string TextSearchTab_MissingSearchText {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_MissingSearchText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Results Found.
        /// </summary>
        internal static string TextSearchTab_NoResults {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_NoResults(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Text Overlays.
        /// </summary>
        internal static string TextSearchTab_OverlayText {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_OverlayText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POS Text Search.
        /// </summary>
        internal static string TextSearchTab_PleaseWait {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_PleaseWait(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait...
        /// </summary>
        internal static string TextSearchTab_POSTextSearch {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_POSTextSearch(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you would like to close all the video?.
        /// </summary>
        internal static string TextSearchTab_PromptCloseAllVideo {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_PromptCloseAllVideo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search By.
        /// </summary>
        internal static string TextSearchTab_SearchBy {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_SearchBy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        internal static string TextSearchTab_SearchByTime {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_SearchByTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search fail..
        /// </summary>
        internal static string TextSearchTab_SearchFail {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_SearchFail(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        internal static string TextSearchTab_Text {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_Text(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed out..
        /// </summary>
        internal static string TextSearchTab_TimedOut {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_TimedOut(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to do text search..
        /// </summary>
        internal static string TextSearchTab_UnableToSearch {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_UnableToSearch(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search by Time was not implemented for this device..
        /// </summary>
        internal static string TextSearchTab_When_SearchByTime {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TextSearchTab_When_SearchByTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To.
        /// </summary>
        internal static string TimelineDialog_GoTo {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineDialog_GoTo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center Timeline.
        /// </summary>
        internal static string TimelineGlobal_CenterTimeline {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineGlobal_CenterTimeline(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Go To Time.
        /// </summary>
        internal static string TimelineGlobal_GoToTime {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineGlobal_GoToTime(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        internal static string TimelineGlobal_SelectAll {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineGlobal_SelectAll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Advanced.
        /// </summary>
        internal static string TimelinePanel_Advanced {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Advanced(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error while getting the snapshot..
        /// </summary>
        internal static string TimelinePanel_ErrorGettingSnapshot {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_ErrorGettingSnapshot(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Live.
        /// </summary>
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Live(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Playback.
        /// </summary>
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Playback(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Simple.
        /// </summary>
        internal static string TimelinePanel_Simple {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Simple(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeline.
        /// </summary>
        internal static string TimelinePanel_Timeline {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Timeline(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video.
        /// </summary>
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelinePanel_Video(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current: 0.
        /// </summary>
        internal static string TimelineStrip_Current0 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineStrip_Current0(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current: 0, Start: 1, End: 2.
        /// </summary>
        internal static string TimelineStrip_Current0Start1End2 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TimelineStrip_Current0Start1End2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator.
        /// </summary>
        internal static string Title {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.Title(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is an invalid device name..
        /// </summary>
        internal static string TreeGrid_InvalidDeviceName {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TreeGrid_InvalidDeviceName(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} is an invalid sub folder name..
        /// </summary>
        internal static string TreeGrid_InvalidFolderName {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TreeGrid_InvalidFolderName(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No results found..
        /// </summary>
        internal static string TreeGrid_NoSearchResults {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.TreeGrid_NoSearchResults(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unexpected error occured..
        /// </summary>
        internal static string UI_Program_UnexpectedErrorOccured {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UI_Program_UnexpectedErrorOccured(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge is unsucessful.
        /// </summary>
        internal static string UserAccountChallengeDialog_ChallengeIsUnsuccessful {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountChallengeDialog_ChallengeIsUnsuccessful(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to Load Dialog.
        /// </summary>
        internal static string UserAccountChallengeDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountChallengeDialog_UnableToLoadDialog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Account Challenge.
        /// </summary>
        internal static string UserAccountChallengeDialog_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountChallengeDialog_UserAccountChallengeDialog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password is required.
        /// </summary>
        internal static string UserAccountResetDialog_ConfirmPassword {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_ConfirmPassword(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Account Reset.
        /// </summary>
        internal static string UserAccountResetDialog_Header {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_Header(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Password cannot be empty!.
        /// </summary>
        internal static string UserAccountResetDialog_MissingConfirmPassword {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_MissingConfirmPassword(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passwords do not match!.
        /// </summary>
        internal static string UserAccountResetDialog_PasswordNotMatching {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_PasswordNotMatching(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open reset password dialog.
        /// </summary>
        internal static string UserAccountResetDialog_UnableToLoadDialog {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_UnableToLoadDialog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Account Reset.
        /// </summary>
        internal static string UserAccountResetDialog_UserAccountResetDialog {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_UserAccountResetDialog(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} User Account Reset Dialog was canceled because the user name is was not unique..
        /// </summary>
        internal static string UserAccountResetDialog_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserAccountResetDialog_UserNameIsNotUniqueException(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have permission to add new user account..
        /// </summary>
        internal static string UserMgmtTab_AddUserNoPermission {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserMgmtTab_AddUserNoPermission(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} Add User Account Dialog add operations was canceled because the user name is was not unique..
        /// </summary>
        internal static string UserMgmtTab_UserNameIsNotUniqueException {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.UserMgmtTab_UserNameIsNotUniqueException(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} MinVal must not be greater than {1} when MinValueChecked is checked.
        /// </summary>
        internal static string ValidationProvider_MinValMustNotBeGreater {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ValidationProvider_MinValMustNotBeGreater(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation rule type is not supported..
        /// </summary>
        internal static string ValidationProvider_NotSupported {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ValidationProvider_NotSupported(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} cannot convert data to int.ParseString..
        /// </summary>
        internal static string ValidationProvider_RegExValidationException {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ValidationProvider_RegExValidationException(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validation rule is violated..
        /// </summary>
        internal static string ValidationRulesDesignForms_ControlsLabel {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ValidationRulesDesignForms_ControlsLabel(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to create the export folder..
        /// </summary>
        internal static string VideoExport_UnableToCreateDirectory {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoExport_UnableToCreateDirectory(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        internal static string VideoPlayer_Closed {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Closed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        internal static string VideoPlayer_Connecting {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Connecting(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string VideoPlayer_Error {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Error(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast Forwarding.
        /// </summary>
        internal static string VideoPlayer_FastForward {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_FastForward(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Advancing.
        /// </summary>
        internal static string VideoPlayer_FrameAdvancing {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_FrameAdvancing(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame Reversing.
        /// </summary>
        internal static string VideoPlayer_FrameReversing {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_FrameReversing(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Instant Replay.
        /// </summary>
        internal static string VideoPlayer_InstantReplayToolTip {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_InstantReplayToolTip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening.
        /// </summary>
        internal static string VideoPlayer_Opening {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Opening(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paused.
        /// </summary>
        internal static string VideoPlayer_Paused {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Paused(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback.
        /// </summary>
        internal static string VideoPlayer_Playback {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Playback(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorded Data Unavailable.
        /// </summary>
        internal static string VideoPlayer_RecordedDataUnavailable {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_RecordedDataUnavailable(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorded Paused.
        /// </summary>
        internal static string VideoPlayer_RecordedPaused {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_RecordedPaused(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reversing.
        /// </summary>
        internal static string VideoPlayer_Rewinding {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Rewinding(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Sequencing.
        /// </summary>
        internal static string VideoPlayer_Sequencing_Tooltip {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_Sequencing_Tooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string VideoPlayer_VideoLoss {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.VideoPlayer_VideoLoss(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permission to view the diagnostic stats is denied..
        /// </summary>
        internal static string ViewDiagnostic_PermissionDenied {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewDiagnostic_PermissionDenied(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU usage limit is currently at {0}%. Maximum CPU usage limit is {1}%..
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerGridLayout_MaxCpuUsageLimit(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CPU resource is at peak and is unavailable. New video cannot be opened at this time..
        /// </summary>
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerGridLayout_MaxCpuUsageLimitReached(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Max number of videos allowed open is {0}..
        /// </summary>
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerGridLayout_MaxVideo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open video player..
        /// </summary>
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerGridLayout_UnableToOpenVideoPlayer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close All.
        /// </summary>
        internal static string ViewerPanel_CloseAll {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_CloseAll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to close all the video windows?.
        /// </summary>
        internal static string ViewerPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ConfirmCloseAll(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} layout mode not found..
        /// </summary>
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_LayoutModeNotFound(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not supported.
        /// </summary>
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_NotSupported(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to Normal.
        /// </summary>
        internal static string ViewerPanel_ToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ToggleMaximizeViewAndNormal(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back to Normal.
        /// </summary>
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ToggleSingleViewAndNormal(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tooltip.
        /// </summary>
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_Tooltip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Layout.
        /// </summary>
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewCustomTileLayout(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Views.
        /// </summary>
        internal static string ViewerPanel_Viewer {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_Viewer(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;1 x 1.
        /// </summary>
        internal static string ViewerPanel_ViewOption1 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewOption1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4 x &amp;4.
        /// </summary>
        internal static string ViewerPanel_ViewOption16 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewOption16(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 x 5.
        /// </summary>
        internal static string ViewerPanel_ViewOption25 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewOption25(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2 x &amp;2.
        /// </summary>
        internal static string ViewerPanel_ViewOption4 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewOption4(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3 x &amp;3.
        /// </summary>
        internal static string ViewerPanel_ViewOption9 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanel_ViewOption9(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you would like to remove the custom view &apos;{0}&apos;?.
        /// </summary>
        internal static string ViewerPanelCustomView_ConfirmRemove {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_ConfirmRemove(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom View.
        /// </summary>
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_CustomView(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred while loading Custom View. Please contact customer support..
        /// </summary>
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_ErrorText(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Loading Custom view.
        /// </summary>
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_LoadingCustomView(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled custom view action: {0}..
        /// </summary>
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_UnhandledCustomViewAction(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a unique view name..
        /// </summary>
        internal static string ViewerPanelCustomView_ViewIsNotUnique {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_ViewIsNotUnique(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View is not renamed because view name is not unique..
        /// </summary>
        internal static string ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.ViewerPanelCustomView_ViewNotRenamedBecauseNotUnique(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To update your client version,.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S1. Uninstall your GalteBex Navigator client through the Control Panel.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S2. Download the latest client installer package and install it..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGLABEL3(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator {0} is Available.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTDOWNLOAD_MSGTITLE(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update of client components failed. If the issue persists, please contact Technical Support..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN20(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update of client components failed. Please restart this client and try again..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_RALROLIN21(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your GalteBex Navigator client version {0} is up to date..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your client will now automatically uninstall itself, update its components and restart..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_MSG2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uninstalling client.....
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while the client is being uninstalled from your local machine..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP1_MSG(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking for Component Updates....
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait while client components are being updated to the required version..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP2_MSG(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Restarting Client....
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your client will be restarted and should be available in a few moments. A pop-up progress bar should appear on your computer..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP3_MSG(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once the client is restarted, it is recommended to clear the internet browser cache before logging in..
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4 {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_STEP4(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to GalteBex Navigator.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_CLIENTUPDATE_TITLE(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the language and the server build version to see whether the build is a hotfix.
        /// </summary>
        internal static string WEBSERVICE_WEBPAGE_HOTFIX_INFO {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.WEBSERVICE_WEBPAGE_HOTFIX_INFO(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid values have been entered. Please correct highlighted fields..
        /// </summary>
        internal static string XFormConfigPanel_PleaseCorrect {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFormConfigPanel_PleaseCorrect(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fail to launch the email client..
        /// </summary>
        internal static string XFormMenu_Exception {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFormMenu_Exception(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string XFORMS_DURATIONSXML__OFF {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DURATIONSXML__OFF(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to --.
        /// </summary>
        internal static string XFORMS_DVMRE__ {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.0060 PPS / 16 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__0060_PPS___16_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__0060_PPS___16_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.0075 PPS / 13 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__0075_PPS___13_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__0075_PPS___13_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.0093 PPS / 10 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__0093_PPS___10_SPP_ {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__0093_PPS___10_SPP_(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.012 PPS / 80 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__012____PPS___80_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__012____PPS___80_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.015 PPS / 66 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__015____PPS___66_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__015____PPS___66_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.018 PPS / 53 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__018____PPS___53_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__018____PPS___53_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.025 PPS / 40 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__025____PPS___40_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__025____PPS___40_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.030 PPS / 33 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__030____PPS___33_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__030____PPS___33_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.037 PPS / 26 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__037____PPS___26_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__037____PPS___26_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.050 PPS / 20 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__050____PPS___20_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__050____PPS___20_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.060 PPS / 16 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__060__PPS___16_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__060__PPS___16_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.075 PPS / 13 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__075__PPS___13_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__075__PPS___13_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.1 PPS / 10 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__10____PPS___10_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__10____PPS___10_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.12 PPS / 0083 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___0083_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__12____PPS___0083_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.12 PPS / 083 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__12____PPS___083_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__12____PPS___083_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 Hour.
        /// </summary>
        internal static string XFORMS_DVMRE__12_HOUR {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__12_HOUR(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.15 PPS / 066 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__15____PPS___066_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__15____PPS___066_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.20 PPS / 050 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__20____PPS___050_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__20____PPS___050_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.24 PPS / 041 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__24____PPS___041_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__24____PPS___041_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 Hour.
        /// </summary>
        internal static string XFORMS_DVMRE__24_HOUR {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__24_HOUR(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.30 PPS / 033 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__30____PPS___033_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__30____PPS___033_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.40 PPS / 025 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__40____PPS___025_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__40____PPS___025_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0.60 PPS / 016 SPP.
        /// </summary>
        internal static string XFORMS_DVMRE__60____PPS___016_SPP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__60____PPS___016_SPP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACCEPT_RECORD_RATEPPS.
        /// </summary>
        internal static string XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ACITIVITY_RECORD_RATEPPS(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        internal static string XFORMS_DVMRE__ACTIVITY {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ACTIVITY(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ACTION {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_ACTION(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Durations.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_DURATIONS(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Disable.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_ENABLEDISABLE(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_INPUT {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_INPUT(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latch.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_LATCH {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_LATCH(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Macro.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_MACRO {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_MACRO(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record mode.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_MODE {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_RECORD_MODE(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record rate PPS.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_RECORD_RATEPPS(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARM_TYPE {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARM_TYPE(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMID_ALARMS_ALARM {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARMID_ALARMS_ALARM(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string XFORMS_DVMRE__ALARMS {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ALARMS(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to and.
        /// </summary>
        internal static string XFORMS_DVMRE__AND {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__AND(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow periodic deletion.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_ALARMS {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ARCHIVE_ALARMS(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Locked.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_LOCK {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ARCHIVE_LOCK(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup.
        /// </summary>
        internal static string XFORMS_DVMRE__ARCHIVE_SETUP {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__ARCHIVE_SETUP(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO {
            get {
                return ResourceManager.GetString(ResourceStrings.Keys.XFORMS_DVMRE__AUDIO(), resourceCulture);
            }
        }
    }
}
