namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Třída prostředku se silnými typy pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    internal partial class Text_sk {
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Logical view.
        /// </summary>
        internal static string Common_LogicalViewFolder {
            get {
                return ResourceManager.GetString("Common_LogicalViewFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Map.
        /// </summary>
        internal static string Common_Map {
            get {
                return ResourceManager.GetString("Common_Map", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Maps.
        /// </summary>
        internal static string Common_MapFolder {
            get {
                return ResourceManager.GetString("Common_MapFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Access to the configuration file is denied, check the permissions..
        /// </summary>
        internal static string Common_MessageBoxConfigureFileAccessErrorBody {
            get {
                return ResourceManager.GetString("Common_MessageBoxConfigureFileAccessErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Motion.
        /// </summary>
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Network Switches.
        /// </summary>
        internal static string Common_NetworkSwitches {
            get {
                return ResourceManager.GetString("Common_NetworkSwitches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Network Switches.
        /// </summary>
        internal static string Common_NetworkSwitchFolder {
            get {
                return ResourceManager.GetString("Common_NetworkSwitchFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný New Password.
        /// </summary>
        internal static string Common_NewPassword {
            get {
                return ResourceManager.GetString("Common_NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Not Available.
        /// </summary>
        internal static string Common_NotAvailable {
            get {
                return ResourceManager.GetString("Common_NotAvailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Notification.
        /// </summary>
        internal static string Common_Notification {
            get {
                return ResourceManager.GetString("Common_Notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Object Counting.
        /// </summary>
        internal static string Common_ObjectCounting {
            get {
                return ResourceManager.GetString("Common_ObjectCounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný OK.
        /// </summary>
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Old Password.
        /// </summary>
        internal static string Common_OldPassword {
            get {
                return ResourceManager.GetString("Common_OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Operation Failed.
        /// </summary>
        internal static string Common_OperationFailed {
            get {
                return ResourceManager.GetString("Common_OperationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Other.
        /// </summary>
        internal static string Common_Other {
            get {
                return ResourceManager.GetString("Common_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Parking Zone.
        /// </summary>
        internal static string Common_ParkingZone {
            get {
                return ResourceManager.GetString("Common_ParkingZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Password.
        /// </summary>
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Queue Counting.
        /// </summary>
        internal static string Common_PeopleCount {
            get {
                return ResourceManager.GetString("Common_PeopleCount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Please confirm.
        /// </summary>
        internal static string Common_PleaseConfirm {
            get {
                return ResourceManager.GetString("Common_PleaseConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Print.
        /// </summary>
        internal static string Common_Print {
            get {
                return ResourceManager.GetString("Common_Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Print Preview.
        /// </summary>
        internal static string Common_PrintPreview {
            get {
                return ResourceManager.GetString("Common_PrintPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Recorder.
        /// </summary>
        internal static string Common_Recorder {
            get {
                return ResourceManager.GetString("Common_Recorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Refresh.
        /// </summary>
        internal static string Common_Refresh {
            get {
                return ResourceManager.GetString("Common_Refresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Region of Interest.
        /// </summary>
        internal static string Common_RegionOfInterest {
            get {
                return ResourceManager.GetString("Common_RegionOfInterest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Relay Output.
        /// </summary>
        internal static string Common_RelayOutput {
            get {
                return ResourceManager.GetString("Common_RelayOutput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Rename.
        /// </summary>
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Save.
        /// </summary>
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Schedule.
        /// </summary>
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Select.
        /// </summary>
        internal static string Common_Select {
            get {
                return ResourceManager.GetString("Common_Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Server.
        /// </summary>
        internal static string Common_Server {
            get {
                return ResourceManager.GetString("Common_Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Server not found.
        /// </summary>
        internal static string Common_ServerNotFound {
            get {
                return ResourceManager.GetString("Common_ServerNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Speaker.
        /// </summary>
        internal static string Common_Speakers {
            get {
                return ResourceManager.GetString("Common_Speakers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Specify the pre-recorded sound or speech to play on the speaker..
        /// </summary>
        internal static string Common_SpeakersToolTip {
            get {
                return ResourceManager.GetString("Common_SpeakersToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Start date.
        /// </summary>
        internal static string Common_StartDate {
            get {
                return ResourceManager.GetString("Common_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text.
        /// </summary>
        internal static string Common_Text {
            get {
                return ResourceManager.GetString("Common_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Text in alarm.
        /// </summary>
        internal static string Common_TextInAlarm {
            get {
                return ResourceManager.GetString("Common_TextInAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Time.
        /// </summary>
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Timestamp.
        /// </summary>
        internal static string Common_Timestamp {
            get {
                return ResourceManager.GetString("Common_Timestamp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Title.
        /// </summary>
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný To.
        /// </summary>
        internal static string Common_To {
            get {
                return ResourceManager.GetString("Common_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný TruNav.
        /// </summary>
        internal static string Common_TruNavEmailAddress {
            get {
                return ResourceManager.GetString("Common_TruNavEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný GalteBex Navigator Server.
        /// </summary>
        internal static string Common_GalteBexNavigatorServer {
            get {
                return ResourceManager.GetString("Common_GalteBexNavigatorServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An unexpected error has occurred.
        /// </summary>
        internal static string Common_UnexpectedError {
            get {
                return ResourceManager.GetString("Common_UnexpectedError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Up.
        /// </summary>
        internal static string Common_Up {
            get {
                return ResourceManager.GetString("Common_Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný User name.
        /// </summary>
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Validate.
        /// </summary>
        internal static string Common_Validate {
            get {
                return ResourceManager.GetString("Common_Validate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný VCA.
        /// </summary>
        internal static string Common_Vca {
            get {
                return ResourceManager.GetString("Common_Vca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný VCA Alarms.
        /// </summary>
        internal static string Common_VcaAlarms {
            get {
                return ResourceManager.GetString("Common_VcaAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Video.
        /// </summary>
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Virtual Stream.
        /// </summary>
        internal static string Common_VirtualStream {
            get {
                return ResourceManager.GetString("Common_VirtualStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Warning.
        /// </summary>
        internal static string Common_Warning {
            get {
                return ResourceManager.GetString("Common_Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Website.
        /// </summary>
        internal static string Common_Website {
            get {
                return ResourceManager.GetString("Common_Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Websites.
        /// </summary>
        internal static string Common_WebsiteFolder {
            get {
                return ResourceManager.GetString("Common_WebsiteFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Zoom to Fit.
        /// </summary>
        internal static string Common_ZoomToFit {
            get {
                return ResourceManager.GetString("Common_ZoomToFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Double-click field to bring up an edit box. Use the up and down arrow keys to increase and decrease values. Hold the Ctrl key to quickly change values. Hold the Shift key to change values by 10. Hold the Alt key to change values by 100..
        /// </summary>
        internal static string CommonNumericUpDownToolTip {
            get {
                return ResourceManager.GetString("CommonNumericUpDownToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Computer has pending restart..
        /// </summary>
        internal static string Computer_RebootPending {
            get {
                return ResourceManager.GetString("Computer_RebootPending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Delete Bookmark.
        /// </summary>
        internal static string CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptCaption {
            get {
                return ResourceManager.GetString("CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected bookmark?.
        /// </summary>
        internal static string CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptText {
            get {
                return ResourceManager.GetString("CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Do you want to replace it?.
        /// </summary>
        internal static string CoordinatorCameraCheck_MessageBoxReplaceImage {
            get {
                return ResourceManager.GetString("CoordinatorCameraCheck_MessageBoxReplaceImage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An image already exists in the above area..
        /// </summary>
        internal static string CoordinatorCameraCheck_MessageBoxReplaceImageTitle {
            get {
                return ResourceManager.GetString("CoordinatorCameraCheck_MessageBoxReplaceImageTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Clip Duration.
        /// </summary>
        internal static string CoordinatorCollector_ClipDuration {
            get {
                return ResourceManager.GetString("CoordinatorCollector_ClipDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Local recording exported successfully.
        /// </summary>
        internal static string CoordinatorCollector_LocalRecordingExported {
            get {
                return ResourceManager.GetString("CoordinatorCollector_LocalRecordingExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This action cannot be applied to Local Recording item as it does not have a recording plan associated with it..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxActionNotAllowedWhileLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxActionNotAllowedWhileLocalRecordingBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Unable to export the GalteBex player..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxCantExportPlayerCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantExportPlayerCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The GalteBex player requires one or more additional DLL files and could not find all of them. This will result in you not being able to play back exported video, please ensure that the DLL files listed below are in the exe directory and then re-export your files..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxCantFindDependentLibrariesFilesBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantFindDependentLibrariesFilesBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Unable to find the GalteBex Player application. This will result in you not being able to play back exported video, please ensure that GalteBex Player.exe is in the same directory as your GalteBex Navigator application and also in a GalteBex Player sub-directory and then re-export your files..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxCantFindPlayerExecutableBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantFindPlayerExecutableBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Delete All Items.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxDeleteAllCollectorItemsCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeleteAllCollectorItemsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The device associated with this item must be connected to continue..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxDeviceMustBeConnectedBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeviceMustBeConnectedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný No Access.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxDeviceMustBeConnectedCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeviceMustBeConnectedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Export all items?.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxExportAllCollectorItemsCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxExportAllCollectorItemsCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný We will stop recording the currently selected camera in view &apos;{ 0 }&apos; so that your local recording can go ahead.
        ///Continue?.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxRecordingWillStopBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxRecordingWillStopBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Recording will be stopped.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxRecordingWillStopCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxRecordingWillStopCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný GalteBex Navigator has been unable to create directory  &apos;{ 0 }&apos; in which to save the recording data for item &apos;{ 1 }&apos;.
        ///
        ///On-demand recording will not save until a directory is available..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxUnableToCreateDirectoryBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxUnableToCreateDirectoryBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný You already have some video for this item which has already been exported by you to the location  &apos;{ 0 }&apos;. To avoid the situation where you have different versions of the same recording in two locations this export process will finish in an error..
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxVideoAlreadyExportedBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoAlreadyExportedBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Video already exported.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxVideoAlreadyExportedCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoAlreadyExportedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Video Export.
        /// </summary>
        internal static string CoordinatorCollector_MessageBoxVideoExportCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoExportCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Item renamed successfully..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageCollectorItemRenamedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorItemRenamedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Error renaming item..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageCollectorItemRenameError {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorItemRenameError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Export of GalteBex Player failed..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageCollectorPlayerExportFailure {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorPlayerExportFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný One or more GalteBex Player files already exist in the output directory. Export of GalteBex Player failed..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageCollectorPlayerExportIOFailure {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorPlayerExportIOFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Local Recordings.
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageLocalRecordings {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageLocalRecordings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Export of GalteBex Player successful..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageSelectedItemsExported {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageSelectedItemsExported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Snapshots.
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageSnapshots {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageSnapshots", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Video clip scheduled for export..
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageVideoClipScheduledForExport {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageVideoClipScheduledForExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Currently playing video.
        /// </summary>
        internal static string CoordinatorCollector_StatusBarMessageVideoPlayer {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageVideoPlayer", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_InsufficientMemoryForLoadingLiveView {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemoryForLoadingLiveView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An exception occurred when trying to register web ui sessions because there is not enough free memory. The application will close to save it&apos;s resources. You might consider increasing your virtual memory size to resolve this problem..
        /// </summary>
        internal static string CoordinatorController_InsufficientMemoryForLoadingWebUi {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemoryForLoadingWebUi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An exception occurred when trying to register main stream because the application is running low on free memory. The application will close to save it&apos;s resources. You might consider increasing your virtual memory size to resolve this problem..
        /// </summary>
        internal static string CoordinatorController_InsufficientMemoryForPlaybackMainStream {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemoryForPlaybackMainStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Exception occurred when trying to switch to main stream in item &apos;{ 0 }&apos; because the application is running low on free memory. The application will close to save it&apos;s resources. You might consider increasing your virtual memory size to resolve this problem..
        /// </summary>
        internal static string CoordinatorController_InsufficientMemorySwitchMainStreamMessage {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemorySwitchMainStreamMessage", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MainStreamExceededMessage {
            get {
                return ResourceManager.GetString("CoordinatorController_MainStreamExceededMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Sending attachment...
        ///
        ///please wait...
        /// </summary>
        internal static string CoordinatorController_MessageBoxEmailSnapshotBody {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Email Snapshot.
        /// </summary>
        internal static string CoordinatorController_MessageBoxEmailSnapshotCaption {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Email checking failed!.
        /// </summary>
        internal static string CoordinatorController_MessageBoxEmailSnapshotNotSent {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotNotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Preparing Email Snapshot, please wait...
        /// </summary>
        internal static string CoordinatorController_MessageBoxEmailSnapshotPreparing {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotPreparing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Email Sending success!.
        /// </summary>
        internal static string CoordinatorController_MessageBoxEmailSnapshotSent {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The Snapshot has been saved to the &apos;{ 0 }&apos; directory with the filename &apos;{ 1 }&apos;.
        ///That directory is a local directory on your PC and can be located by exploring to &apos;{ 1 }&apos;..
        /// </summary>
        internal static string CoordinatorController_MessageBoxViewerSnapshot {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxViewerSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Viewer Snapshot.
        /// </summary>
        internal static string CoordinatorController_MessageBoxViewerSnapshotCaption {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxViewerSnapshotCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Recording started at {0} in the selected item..
        /// </summary>
        internal static string CoordinatorControllerPlayback_StatusBarMessageRecordingStarted {
            get {
                return ResourceManager.GetString("CoordinatorControllerPlayback_StatusBarMessageRecordingStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Recording stopped in the selected item..
        /// </summary>
        internal static string CoordinatorControllerPlayback_StatusBarMessageRecordingStopped {
            get {
                return ResourceManager.GetString("CoordinatorControllerPlayback_StatusBarMessageRecordingStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Going to Instant Playback...
        /// </summary>
        internal static string CoordinatorControllerTimeLine_StatusBarMessageGoingToInstantPlayback {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusBarMessageGoingToInstantPlayback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Going to live mode...
        /// </summary>
        internal static string CoordinatorControllerTimeLine_StatusBarMessageGoingToLiveMode {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusBarMessageGoingToLiveMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An error occurred whilst trying to retrieve a video snapshot..
        /// </summary>
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorGettingSnapshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An error occurred whilst trying to obtain the information for this video export..
        /// </summary>
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorGettingVideoExport {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorGettingVideoExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný There is no recording data for the time you have selected..
        /// </summary>
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorNoRecords {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorNoRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This is a test message sent to you in relation to GalteBex Navigator..
        /// </summary>
        internal static string CoordinatorEmail_EmailBodyAutoGeneratedMessage {
            get {
                return ResourceManager.GetString("CoordinatorEmail_EmailBodyAutoGeneratedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný GalteBex Navigator Email Checker.
        /// </summary>
        internal static string CoordinatorEmail_TestEmailSubject {
            get {
                return ResourceManager.GetString("CoordinatorEmail_TestEmailSubject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Your client connection has been replaced with a connection from a different source. The connection cannot be restored until it has been freed by the other user. Would you like to request your connection?.
        /// </summary>
        internal static string CoordinatorLeases_MessageBoxUserHasTakenYourConnection {
            get {
                return ResourceManager.GetString("CoordinatorLeases_MessageBoxUserHasTakenYourConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The lease could not be added. Error {0} was returned..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorAddingLeaseCamera {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorAddingLeaseCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The lease could not be added. Error {0} was returned..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorAddingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorAddingLeaseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný All leases could not be deleted. Error {0} was returned..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingAllLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingAllLeaseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The lease could not be deleted. Error {0} was returned..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingLeaseCamera {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingLeaseCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The lease could not be deleted. Error {0} was returned..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingLeaseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Error {0} was returned for GetLeaseDevice..
        /// </summary>
        internal static string CoordinatorLeases_StatusBarMessageErrorGettingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorGettingLeaseDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Your license has {0} days remaining..
        /// </summary>
        internal static string CoordinatorLicensing_DaysRemaining {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_DaysRemaining", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Invalid license state..
        /// </summary>
        internal static string CoordinatorLicensing_InvalidLicense {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_InvalidLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný License expired..
        /// </summary>
        internal static string CoordinatorLicensing_LicenseExpired {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný License will expire in {0} days..
        /// </summary>
        internal static string CoordinatorLicensing_LicenseExpiresSoon {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpiresSoon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný License will expire tomorrow..
        /// </summary>
        internal static string CoordinatorLicensing_LicenseExpiresTomorrow {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpiresTomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný License locked..
        /// </summary>
        internal static string CoordinatorLicensing_LicenseLocked {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This feature is not enabled on the connected server..
        /// </summary>
        internal static string CoordinatorLicensingFetauresNotEnabled_msg {
            get {
                return ResourceManager.GetString("CoordinatorLicensingFetauresNotEnabled_msg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný First time login detected. Please change your password..
        /// </summary>
        internal static string CoordinatorLogin_CreateUserAlert {
            get {
                return ResourceManager.GetString("CoordinatorLogin_CreateUserAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Domain could not be found..
        /// </summary>
        internal static string CoordinatorLogin_DomainNotFound {
            get {
                return ResourceManager.GetString("CoordinatorLogin_DomainNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Domain did not exist. It has been removed from the configuration..
        /// </summary>
        internal static string CoordinatorLogin_DomainRemovedFromConfig {
            get {
                return ResourceManager.GetString("CoordinatorLogin_DomainRemovedFromConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The client was unable to authenticate the server security certificate version..
        /// </summary>
        internal static string CoordinatorLogin_ErrorAuthenticateClientVersion {
            get {
                return ResourceManager.GetString("CoordinatorLogin_ErrorAuthenticateClientVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Password invalid due to insufficient complexity. A password must contain character from at least three of the following groups:
        ///
        ///- Upper case alphabet characters (A-Z).
        ///- Lower case alphabet characters (a-z).
        ///- Numeric characters (0-9).
        ///- Special characters (for example, ^,!, &amp;, etc.).
        ///
        ///An example of a high complex password is: 1&amp;BrMb+8?4Aj8.
        /// </summary>
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Password invalid due to insufficient complexity. A password must contain at least one character..
        /// </summary>
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Password invalid due to insufficient complexity. A password must contain at least three of the following groups:
        ///
        ///- Upper case alphabet characters (A-Z).
        ///- Lower case alphabet characters (a-z).
        ///- Numeric characters (0-9).
        ///- Special characters (for example, ^,!, &amp;, etc.).
        ///
        ///An example of a medium complex password is: 1Ab9H7B!.
        /// </summary>
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Username invalid due to insufficient complexity. A username must contain character from at least three of the following groups:
        ///
        ///- Upper case alphabet characters (A-Z).
        ///- Lower case alphabet characters (a-z).
        ///- Numeric characters (0-9).
        ///- Special characters (for example, ^,!, &amp;, etc.).
        /// </summary>
        internal static string CoordinatorLogin_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Username invalid due to insufficient complexity. A username must contain at least one character..
        /// </summary>
        internal static string CoordinatorLogin_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný First time login with new password. Log in to GalteBex Navigator using your new password..
        /// </summary>
        internal static string CoordinatorLogin_LoginUserAlert {
            get {
                return ResourceManager.GetString("CoordinatorLogin_LoginUserAlert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Loading application, please wait...
        /// </summary>
        internal static string CoordinatorLogin_StatusBarMessageLoadingApplication {
            get {
                return ResourceManager.GetString("CoordinatorLogin_StatusBarMessageLoadingApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Password has been recycled and cannot be reused..
        /// </summary>
        internal static string CoordinatorLogin_StatusBarMessagePasswordRecycleException {
            get {
                return ResourceManager.GetString("CoordinatorLogin_StatusBarMessagePasswordRecycleException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný You are logged into the GalteBex Navigator. You will be able to control the DVRs, user passwords and cameras via a secure IP connection to the Database Server..
        /// </summary>
        internal static string CoordinatorLogin_UserLoggedIn {
            get {
                return ResourceManager.GetString("CoordinatorLogin_UserLoggedIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný User {0} was logged off following password change from different location..
        /// </summary>
        internal static string CoordinatorLogin_UserLoggedOffFollowingPasswordChange {
            get {
                return ResourceManager.GetString("CoordinatorLogin_UserLoggedOffFollowingPasswordChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Acrobat Reader 7 or greater must be installed to display help..
        /// </summary>
        internal static string CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Unable to open help file..
        /// </summary>
        internal static string CoordinatorMain_MessageBoxCantOpenHelpFile {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxCantOpenHelpFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cannot find.
        /// </summary>
        internal static string CoordinatorMain_MessageBoxCaptionFileNotFound {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxCaptionFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An unexpected error occured while attempting to launch help..
        /// </summary>
        internal static string CoordinatorMain_MessageBoxLaunchHelpException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxLaunchHelpException", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Command Completed.
        /// </summary>
        internal static string CoordinatorMain_StatusBarCommandCompleted {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarCommandCompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opening audit history.
        /// </summary>
        internal static string CoordinatorMain_StatusBarOpeningAuditHistory {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarOpeningAuditHistory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opening notifier...
        /// </summary>
        internal static string CoordinatorMain_StatusBarOpeningNotifier {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarOpeningNotifier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný You have been logged out of the GalteBex Navigator..
        /// </summary>
        internal static string CoordinatorMain_UserLoggedOff {
            get {
                return ResourceManager.GetString("CoordinatorMain_UserLoggedOff", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This camera has not been set up for display in a map..
        /// </summary>
        internal static string CoordinatorMap_MessageBoxCameraNotFoundInMapBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxCameraNotFoundInMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Camera Not Found.
        /// </summary>
        internal static string CoordinatorMap_MessageBoxCameraNotFoundInMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxCameraNotFoundInMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This item has not been set up for display in a map..
        /// </summary>
        internal static string CoordinatorMap_MessageBoxItemNotFoundInMapBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemNotFoundInMapBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Item Not Found.
        /// </summary>
        internal static string CoordinatorMap_MessageBoxItemNotFoundInMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemNotFoundInMapCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you want to remove the following item from the map.
        ///
        ///Item is: {0}.
        /// </summary>
        internal static string CoordinatorMap_MessageBoxItemOnMapRemoveConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemOnMapRemoveConfirmBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Remove From Map.
        /// </summary>
        internal static string CoordinatorMap_MessageBoxItemOnMapRemoveConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemOnMapRemoveConfirmCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Authentication.
        /// </summary>
        internal static string CoordinatorNavigator_Authentication {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_Authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Backup Notes.
        /// </summary>
        internal static string CoordinatorNavigator_BackupNotes {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_BackupNotes", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_BackupNotesNoInstance {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_BackupNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected People Count View(s)?.
        /// </summary>
        internal static string CoordinatorNavigator_MessageBoxDeletePeopleCountViewsPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_MessageBoxDeletePeopleCountViewsPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restore Failed.
        /// </summary>
        internal static string CoordinatorNavigator_RestoreFailed {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restore In Progress.
        /// </summary>
        internal static string CoordinatorNavigator_RestoreInProgress {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restore Notes.
        /// </summary>
        internal static string CoordinatorNavigator_RestoreNotes {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreNotes", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_RestoreNotesNoInstance {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreNotesNoInstance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restore Completed Successfully.
        /// </summary>
        internal static string CoordinatorNavigator_RestoreNotesSuccess {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreNotesSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Restore Warning.
        /// </summary>
        internal static string CoordinatorNavigator_RestoreWarning {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to lockout the selected Access Controllers?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxAllLockoutAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxAllLockoutAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to reinstate the selected Access Controllers?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxAllReinstateAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxAllReinstateAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected Transaction Controller(s)?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxDeleteAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxDeleteAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to lockout the selected Transaction Controller?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxLockoutAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxLockoutAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to reinstate the selected Transaction Controller(s)?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxReinstateAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxReinstateAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to unlock the selected Access Controller?.
        /// </summary>
        internal static string CoordinatorNavigatorAccessControl_MessageBoxUnlockAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxUnlockAccessControlPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Invalid camera name
        /// Please enter a name that is six characters or less..
        /// </summary>
        internal static string CoordinatorNavigatorCamera_MessageBoxInvalidCameraNameBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_MessageBoxInvalidCameraNameBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný An error occurred whilst trying to display the camera picture settings. The error was: 
        ///
        ///{0}.
        /// </summary>
        internal static string CoordinatorNavigatorCamera_MessageBoxNoCameraConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_MessageBoxNoCameraConfigurationUiErrorBody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Opening {0} {1}....
        /// </summary>
        internal static string CoordinatorNavigatorCamera_StatusBarMessageOpeningCamera {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageOpeningCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Error Opening {0}..
        /// </summary>
        internal static string CoordinatorNavigatorCamera_StatusBarMessageOpeningCameraError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageOpeningCameraError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Retrieving Camera Configuration....
        /// </summary>
        internal static string CoordinatorNavigatorCamera_StatusBarMessageRetrievingCameraConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageRetrievingCameraConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Saving Camera Configuration....
        /// </summary>
        internal static string CoordinatorNavigatorCamera_StatusBarMessageSavingCameraConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageSavingCameraConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný End of the list has been reached. Cannot find the item..
        /// </summary>
        internal static string CoordinatorNavigatorCaption_MessageBoxSearchEndOfListReachedText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCaption_MessageBoxSearchEndOfListReachedText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cannot Find.
        /// </summary>
        internal static string CoordinatorNavigatorCaption_MessageBoxSearchItemNotFoundCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCaption_MessageBoxSearchItemNotFoundCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Check for Firmware Updates.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_CheckForFirmwareUpdates {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_CheckForFirmwareUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný (Configuration Changed).
        /// </summary>
        internal static string CoordinatorNavigatorDevice_ConfigurationChanged {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_ConfigurationChanged", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The export of video is still in progress..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_ExportInProgress {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_ExportInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Download Device Configuration.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_FileDialogDownloadDeviceConfigurationCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogDownloadDeviceConfigurationCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Export Address Book Entries.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_FileDialogExportAddressBookCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogExportAddressBookCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Import Address Book.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_FileDialogImportAddressBookCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogImportAddressBookCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný :Open Exported Video File.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_FileDialogOpenExportedVideoFileCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogOpenExportedVideoFileCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Upload Device Configuration.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_FileDialogUploadDeviceConfigurationCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogUploadDeviceConfigurationCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný This is a duress controller, the device is currently offline and communications have been lost. This device needs mains power or needs to be configured for standby battery..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxAccessControlIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxAccessControlIsOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Invalid device name
        /// A device name cannot contain the character ','..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxCommaNotAllowedDeviceNameText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxCommaNotAllowedDeviceNameText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected device{0}?.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected Panoramic Camera(s)?.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeletePanoramicCameraPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeletePanoramicCameraPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Are you sure you wish to delete the selected Recorder(s)?.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeleteRecordersPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeleteRecordersPromptText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Error: The Device is offline. 
        ///
        ///Auto Detect Video Input could not be switched on.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceIsOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Device name cannot be blank (N/A) while Camera{0} is assigned to a device..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceNameCantBeBlankText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Device Restore.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceRestoreCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceRestoreCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Device will now perform a warm reboot..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceRestoreWarning {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceRestoreWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný The device name already exists in the device list. Please select a different name..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceTitleAlreadyExistsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Camera Edit Error.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Cameras cannot be added to this encoder as another encoder already contains these cameras..
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasMsg {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný Encoder Edit Error.
        /// </summary>
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderCaption", resourceCulture);
            }
        }
    }
}
