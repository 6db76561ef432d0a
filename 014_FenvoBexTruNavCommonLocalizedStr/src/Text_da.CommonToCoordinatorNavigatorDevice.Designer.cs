namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_da {
        
        internal static string Common_LogicalViewFolder {
            get {
                return ResourceManager.GetString("Common_LogicalViewFolder", resourceCulture);
            }
        }
        
        internal static string Common_Map {
            get {
                return ResourceManager.GetString("Common_Map", resourceCulture);
            }
        }
        
        internal static string Common_MapFolder {
            get {
                return ResourceManager.GetString("Common_MapFolder", resourceCulture);
            }
        }
        
        internal static string Common_MessageBoxConfigureFileAccessErrorBody {
            get {
                return ResourceManager.GetString("Common_MessageBoxConfigureFileAccessErrorBody", resourceCulture);
            }
        }
        
        internal static string Common_Motion {
            get {
                return ResourceManager.GetString("Common_Motion", resourceCulture);
            }
        }
        
        internal static string Common_NetworkSwitches {
            get {
                return ResourceManager.GetString("Common_NetworkSwitches", resourceCulture);
            }
        }
        
        internal static string Common_NetworkSwitchFolder {
            get {
                return ResourceManager.GetString("Common_NetworkSwitchFolder", resourceCulture);
            }
        }
        
        internal static string Common_NewPassword {
            get {
                return ResourceManager.GetString("Common_NewPassword", resourceCulture);
            }
        }
        
        internal static string Common_NotAvailable {
            get {
                return ResourceManager.GetString("Common_NotAvailable", resourceCulture);
            }
        }
        
        internal static string Common_Notification {
            get {
                return ResourceManager.GetString("Common_Notification", resourceCulture);
            }
        }
        
        internal static string Common_ObjectCounting {
            get {
                return ResourceManager.GetString("Common_ObjectCounting", resourceCulture);
            }
        }
        
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        internal static string Common_OldPassword {
            get {
                return ResourceManager.GetString("Common_OldPassword", resourceCulture);
            }
        }
        
        internal static string Common_OperationFailed {
            get {
                return ResourceManager.GetString("Common_OperationFailed", resourceCulture);
            }
        }
        
        internal static string Common_Other {
            get {
                return ResourceManager.GetString("Common_Other", resourceCulture);
            }
        }
        
        internal static string Common_ParkingZone {
            get {
                return ResourceManager.GetString("Common_ParkingZone", resourceCulture);
            }
        }
        
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        internal static string Common_PeopleCount {
            get {
                return ResourceManager.GetString("Common_PeopleCount", resourceCulture);
            }
        }
        
        internal static string Common_PleaseConfirm {
            get {
                return ResourceManager.GetString("Common_PleaseConfirm", resourceCulture);
            }
        }
        
        internal static string Common_Print {
            get {
                return ResourceManager.GetString("Common_Print", resourceCulture);
            }
        }
        
        internal static string Common_PrintPreview {
            get {
                return ResourceManager.GetString("Common_PrintPreview", resourceCulture);
            }
        }
        
        internal static string Common_Recorder {
            get {
                return ResourceManager.GetString("Common_Recorder", resourceCulture);
            }
        }
        
        internal static string Common_Refresh {
            get {
                return ResourceManager.GetString("Common_Refresh", resourceCulture);
            }
        }
        
        internal static string Common_RegionOfInterest {
            get {
                return ResourceManager.GetString("Common_RegionOfInterest", resourceCulture);
            }
        }
        
        internal static string Common_RelayOutput {
            get {
                return ResourceManager.GetString("Common_RelayOutput", resourceCulture);
            }
        }
        
        internal static string Common_Rename {
            get {
                return ResourceManager.GetString("Common_Rename", resourceCulture);
            }
        }
        
        internal static string Common_Save {
            get {
                return ResourceManager.GetString("Common_Save", resourceCulture);
            }
        }
        
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
            }
        }
        
        internal static string Common_Select {
            get {
                return ResourceManager.GetString("Common_Select", resourceCulture);
            }
        }
        
        internal static string Common_Server {
            get {
                return ResourceManager.GetString("Common_Server", resourceCulture);
            }
        }
        
        internal static string Common_ServerNotFound {
            get {
                return ResourceManager.GetString("Common_ServerNotFound", resourceCulture);
            }
        }
        
        internal static string Common_Speakers {
            get {
                return ResourceManager.GetString("Common_Speakers", resourceCulture);
            }
        }
        
        internal static string Common_SpeakersToolTip {
            get {
                return ResourceManager.GetString("Common_SpeakersToolTip", resourceCulture);
            }
        }
        
        internal static string Common_StartDate {
            get {
                return ResourceManager.GetString("Common_StartDate", resourceCulture);
            }
        }
        
        internal static string Common_Text {
            get {
                return ResourceManager.GetString("Common_Text", resourceCulture);
            }
        }
        
        internal static string Common_TextInAlarm {
            get {
                return ResourceManager.GetString("Common_TextInAlarm", resourceCulture);
            }
        }
        
        internal static string Common_Time {
            get {
                return ResourceManager.GetString("Common_Time", resourceCulture);
            }
        }
        
        internal static string Common_Timestamp {
            get {
                return ResourceManager.GetString("Common_Timestamp", resourceCulture);
            }
        }
        
        internal static string Common_Title {
            get {
                return ResourceManager.GetString("Common_Title", resourceCulture);
            }
        }
        
        internal static string Common_To {
            get {
                return ResourceManager.GetString("Common_To", resourceCulture);
            }
        }
        
        internal static string Common_TruNavEmailAddress {
            get {
                return ResourceManager.GetString("Common_TruNavEmailAddress", resourceCulture);
            }
        }
        
        internal static string Common_GalteBexNavigatorServer {
            get {
                return ResourceManager.GetString("Common_GalteBexNavigatorServer", resourceCulture);
            }
        }
        
        internal static string Common_UnexpectedError {
            get {
                return ResourceManager.GetString("Common_UnexpectedError", resourceCulture);
            }
        }
        
        internal static string Common_Up {
            get {
                return ResourceManager.GetString("Common_Up", resourceCulture);
            }
        }
        
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        internal static string Common_Validate {
            get {
                return ResourceManager.GetString("Common_Validate", resourceCulture);
            }
        }
        
        internal static string Common_Vca {
            get {
                return ResourceManager.GetString("Common_Vca", resourceCulture);
            }
        }
        
        internal static string Common_VcaAlarms {
            get {
                return ResourceManager.GetString("Common_VcaAlarms", resourceCulture);
            }
        }
        
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
            }
        }
        
        internal static string Common_VirtualStream {
            get {
                return ResourceManager.GetString("Common_VirtualStream", resourceCulture);
            }
        }
        
        internal static string Common_Warning {
            get {
                return ResourceManager.GetString("Common_Warning", resourceCulture);
            }
        }
        
        internal static string Common_Website {
            get {
                return ResourceManager.GetString("Common_Website", resourceCulture);
            }
        }
        
        internal static string Common_WebsiteFolder {
            get {
                return ResourceManager.GetString("Common_WebsiteFolder", resourceCulture);
            }
        }
        
        internal static string Common_ZoomToFit {
            get {
                return ResourceManager.GetString("Common_ZoomToFit", resourceCulture);
            }
        }
        
        internal static string CommonNumericUpDownToolTip {
            get {
                return ResourceManager.GetString("CommonNumericUpDownToolTip", resourceCulture);
            }
        }
        
        internal static string Computer_RebootPending {
            get {
                return ResourceManager.GetString("Computer_RebootPending", resourceCulture);
            }
        }
        
        internal static string CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptCaption {
            get {
                return ResourceManager.GetString("CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptText {
            get {
                return ResourceManager.GetString("CoordinatorBookmarks_MessageBoxDeleteBookmarkPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorCameraCheck_MessageBoxReplaceImage {
            get {
                return ResourceManager.GetString("CoordinatorCameraCheck_MessageBoxReplaceImage", resourceCulture);
            }
        }
        
        internal static string CoordinatorCameraCheck_MessageBoxReplaceImageTitle {
            get {
                return ResourceManager.GetString("CoordinatorCameraCheck_MessageBoxReplaceImageTitle", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_ClipDuration {
            get {
                return ResourceManager.GetString("CoordinatorCollector_ClipDuration", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_LocalRecordingExported {
            get {
                return ResourceManager.GetString("CoordinatorCollector_LocalRecordingExported", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxActionNotAllowedWhileLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxActionNotAllowedWhileLocalRecordingBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxCantExportPlayerCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantExportPlayerCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxCantFindDependentLibrariesFilesBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantFindDependentLibrariesFilesBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxCantFindPlayerExecutableBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxCantFindPlayerExecutableBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxDeleteAllCollectorItemsCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeleteAllCollectorItemsCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxDeviceMustBeConnectedBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeviceMustBeConnectedBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxDeviceMustBeConnectedCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxDeviceMustBeConnectedCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxExportAllCollectorItemsCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxExportAllCollectorItemsCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxRecordingWillStopBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxRecordingWillStopBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxRecordingWillStopCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxRecordingWillStopCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxUnableToCreateDirectoryBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxUnableToCreateDirectoryBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxVideoAlreadyExportedBody {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoAlreadyExportedBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxVideoAlreadyExportedCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoAlreadyExportedCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_MessageBoxVideoExportCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoExportCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageCollectorItemRenamedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorItemRenamedSuccessfully", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageCollectorItemRenameError {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorItemRenameError", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageCollectorPlayerExportFailure {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorPlayerExportFailure", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageCollectorPlayerExportIOFailure {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageCollectorPlayerExportIOFailure", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageLocalRecordings {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageLocalRecordings", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageSelectedItemsExported {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageSelectedItemsExported", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageSnapshots {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageSnapshots", resourceCulture);
            }
        }
        
        internal static string CoordinatorCollector_StatusBarMessageVideoClipScheduledForExport {
            get {
                return ResourceManager.GetString("CoordinatorCollector_StatusBarMessageVideoClipScheduledForExport", resourceCulture);
            }
        }
        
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
        
        internal static string CoordinatorController_InsufficientMemoryForLoadingWebUi {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemoryForLoadingWebUi", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_InsufficientMemoryForPlaybackMainStream {
            get {
                return ResourceManager.GetString("CoordinatorController_InsufficientMemoryForPlaybackMainStream", resourceCulture);
            }
        }
        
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
        
        internal static string CoordinatorController_MessageBoxEmailSnapshotBody {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxEmailSnapshotCaption {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxEmailSnapshotNotSent {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotNotSent", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxEmailSnapshotPreparing {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotPreparing", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxEmailSnapshotSent {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxEmailSnapshotSent", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxViewerSnapshot {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxViewerSnapshot", resourceCulture);
            }
        }
        
        internal static string CoordinatorController_MessageBoxViewerSnapshotCaption {
            get {
                return ResourceManager.GetString("CoordinatorController_MessageBoxViewerSnapshotCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerPlayback_StatusBarMessageRecordingStarted {
            get {
                return ResourceManager.GetString("CoordinatorControllerPlayback_StatusBarMessageRecordingStarted", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerPlayback_StatusBarMessageRecordingStopped {
            get {
                return ResourceManager.GetString("CoordinatorControllerPlayback_StatusBarMessageRecordingStopped", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerTimeLine_StatusBarMessageGoingToInstantPlayback {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusBarMessageGoingToInstantPlayback", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerTimeLine_StatusBarMessageGoingToLiveMode {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusBarMessageGoingToLiveMode", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorGettingSnapshot {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorGettingSnapshot", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorGettingVideoExport {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorGettingVideoExport", resourceCulture);
            }
        }
        
        internal static string CoordinatorControllerTimeLine_StatusMessageErrorNoRecords {
            get {
                return ResourceManager.GetString("CoordinatorControllerTimeLine_StatusMessageErrorNoRecords", resourceCulture);
            }
        }
        
        internal static string CoordinatorEmail_EmailBodyAutoGeneratedMessage {
            get {
                return ResourceManager.GetString("CoordinatorEmail_EmailBodyAutoGeneratedMessage", resourceCulture);
            }
        }
        
        internal static string CoordinatorEmail_TestEmailSubject {
            get {
                return ResourceManager.GetString("CoordinatorEmail_TestEmailSubject", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_MessageBoxUserHasTakenYourConnection {
            get {
                return ResourceManager.GetString("CoordinatorLeases_MessageBoxUserHasTakenYourConnection", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorAddingLeaseCamera {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorAddingLeaseCamera", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorAddingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorAddingLeaseDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingAllLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingAllLeaseDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingLeaseCamera {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingLeaseCamera", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorDeletingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorDeletingLeaseDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorLeases_StatusBarMessageErrorGettingLeaseDevice {
            get {
                return ResourceManager.GetString("CoordinatorLeases_StatusBarMessageErrorGettingLeaseDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_DaysRemaining {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_DaysRemaining", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_InvalidLicense {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_InvalidLicense", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_LicenseExpired {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpired", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_LicenseExpiresSoon {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpiresSoon", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_LicenseExpiresTomorrow {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseExpiresTomorrow", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensing_LicenseLocked {
            get {
                return ResourceManager.GetString("CoordinatorLicensing_LicenseLocked", resourceCulture);
            }
        }
        
        internal static string CoordinatorLicensingFetauresNotEnabled_msg {
            get {
                return ResourceManager.GetString("CoordinatorLicensingFetauresNotEnabled_msg", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_CreateUserAlert {
            get {
                return ResourceManager.GetString("CoordinatorLogin_CreateUserAlert", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_DomainNotFound {
            get {
                return ResourceManager.GetString("CoordinatorLogin_DomainNotFound", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_DomainRemovedFromConfig {
            get {
                return ResourceManager.GetString("CoordinatorLogin_DomainRemovedFromConfig", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_ErrorAuthenticateClientVersion {
            get {
                return ResourceManager.GetString("CoordinatorLogin_ErrorAuthenticateClientVersion", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelHigh {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelHigh", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelLow {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelLow", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_InsufficientPasswordComplexityLevelMedium {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientPasswordComplexityLevelMedium", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_InsufficientUsernameComplexityLevelHigh {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientUsernameComplexityLevelHigh", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_InsufficientusernameComplexityLevelLow {
            get {
                return ResourceManager.GetString("CoordinatorLogin_InsufficientusernameComplexityLevelLow", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_LoginUserAlert {
            get {
                return ResourceManager.GetString("CoordinatorLogin_LoginUserAlert", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_StatusBarMessageLoadingApplication {
            get {
                return ResourceManager.GetString("CoordinatorLogin_StatusBarMessageLoadingApplication", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_StatusBarMessagePasswordRecycleException {
            get {
                return ResourceManager.GetString("CoordinatorLogin_StatusBarMessagePasswordRecycleException", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_UserLoggedIn {
            get {
                return ResourceManager.GetString("CoordinatorLogin_UserLoggedIn", resourceCulture);
            }
        }
        
        internal static string CoordinatorLogin_UserLoggedOffFollowingPasswordChange {
            get {
                return ResourceManager.GetString("CoordinatorLogin_UserLoggedOffFollowingPasswordChange", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxCantOpenHelpFile {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxCantOpenHelpFile", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxCaptionFileNotFound {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxCaptionFileNotFound", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxLaunchHelpException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxLaunchHelpException", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_StatusBarCommandCompleted {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarCommandCompleted", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_StatusBarOpeningAuditHistory {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarOpeningAuditHistory", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_StatusBarOpeningNotifier {
            get {
                return ResourceManager.GetString("CoordinatorMain_StatusBarOpeningNotifier", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_UserLoggedOff {
            get {
                return ResourceManager.GetString("CoordinatorMain_UserLoggedOff", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxCameraNotFoundInMapBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxCameraNotFoundInMapBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxCameraNotFoundInMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxCameraNotFoundInMapCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxItemNotFoundInMapBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemNotFoundInMapBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxItemNotFoundInMapCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemNotFoundInMapCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxItemOnMapRemoveConfirmBody {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemOnMapRemoveConfirmBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorMap_MessageBoxItemOnMapRemoveConfirmCaption {
            get {
                return ResourceManager.GetString("CoordinatorMap_MessageBoxItemOnMapRemoveConfirmCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_Authentication {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_Authentication", resourceCulture);
            }
        }
        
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
        
        internal static string CoordinatorNavigator_MessageBoxDeletePeopleCountViewsPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_MessageBoxDeletePeopleCountViewsPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_RestoreFailed {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreFailed", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_RestoreInProgress {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreInProgress", resourceCulture);
            }
        }
        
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
        
        internal static string CoordinatorNavigator_RestoreNotesSuccess {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreNotesSuccess", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigator_RestoreWarning {
            get {
                return ResourceManager.GetString("CoordinatorNavigator_RestoreWarning", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxAllLockoutAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxAllLockoutAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxAllReinstateAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxAllReinstateAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxDeleteAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxDeleteAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxLockoutAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxLockoutAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxReinstateAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxReinstateAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorAccessControl_MessageBoxUnlockAccessControlPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorAccessControl_MessageBoxUnlockAccessControlPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_MessageBoxInvalidCameraNameBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_MessageBoxInvalidCameraNameBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_MessageBoxNoCameraConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_MessageBoxNoCameraConfigurationUiErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_StatusBarMessageOpeningCamera {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageOpeningCamera", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_StatusBarMessageOpeningCameraError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageOpeningCameraError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_StatusBarMessageRetrievingCameraConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageRetrievingCameraConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCamera_StatusBarMessageSavingCameraConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCamera_StatusBarMessageSavingCameraConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCaption_MessageBoxSearchEndOfListReachedText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCaption_MessageBoxSearchEndOfListReachedText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorCaption_MessageBoxSearchItemNotFoundCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorCaption_MessageBoxSearchItemNotFoundCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_CheckForFirmwareUpdates {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_CheckForFirmwareUpdates", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_ConfigurationChanged {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_ConfigurationChanged", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_ExportInProgress {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_ExportInProgress", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_FileDialogDownloadDeviceConfigurationCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogDownloadDeviceConfigurationCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_FileDialogExportAddressBookCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogExportAddressBookCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_FileDialogImportAddressBookCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogImportAddressBookCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_FileDialogOpenExportedVideoFileCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogOpenExportedVideoFileCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_FileDialogUploadDeviceConfigurationCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_FileDialogUploadDeviceConfigurationCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxAccessControlIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxAccessControlIsOffline", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxCommaNotAllowedDeviceNameText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxCommaNotAllowedDeviceNameText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeletePanoramicCameraPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeletePanoramicCameraPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeleteRecordersPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeleteRecordersPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceIsOffline", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceNameCantBeBlankText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceRestoreCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceRestoreCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceRestoreWarning {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceRestoreWarning", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeviceTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeviceTitleAlreadyExistsText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasMsg {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddAllCamerasMsg", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderCaption", resourceCulture);
            }
        }
    }
}
