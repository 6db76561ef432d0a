namespace FenvoBex.TruNav.Common.Localized_Strings {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Text_ar {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text_ar() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_ar", typeof(Text_ar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AppLog_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("AppLog_AppLogUnhandledLevel", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_High {
            get {
                return ResourceManager.GetString("AuthenticationComplexity_High", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Low {
            get {
                return ResourceManager.GetString("AuthenticationComplexity_Low", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Medium {
            get {
                return ResourceManager.GetString("AuthenticationComplexity_Medium", resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemNo {
            get {
                return ResourceManager.GetString("CameraCapabilitiesIp_ListViewItemNo", resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemYes {
            get {
                return ResourceManager.GetString("CameraCapabilitiesIp_ListViewItemYes", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_ButtonRename {
            get {
                return ResourceManager.GetString("CameraPtzControls_ButtonRename", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_CameraPtzControlsPanTiltZoom {
            get {
                return ResourceManager.GetString("CameraPtzControls_CameraPtzControlsPanTiltZoom", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelGoto {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelGoto", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzFocus {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelPtzFocus", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzIris {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelPtzIris", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzZoom {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelPtzZoom", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSet {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelSet", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSpeed {
            get {
                return ResourceManager.GetString("CameraPtzControls_LabelSpeed", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds {
            get {
                return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnPresetName {
            get {
                return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnPresetName", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnSequenceName {
            get {
                return ResourceManager.GetString("CameraPtzSequences_DataGridViewTextBoxColumnSequenceName", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DefaultNameOfSequence {
            get {
                return ResourceManager.GetString("CameraPtzSequences_DefaultNameOfSequence", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber {
            get {
                return ResourceManager.GetString("CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresetOrder {
            get {
                return ResourceManager.GetString("CameraPtzSequences_LabelPresetOrder", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresets {
            get {
                return ResourceManager.GetString("CameraPtzSequences_LabelPresets", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxDeleteSequenceText {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxDeleteSequenceText", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxInvalidEntryCaption {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxInvalidEntryCaption", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxNameNotUniqueBody {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxNameNotUniqueBody", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody {
            get {
                return ResourceManager.GetString("CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageRunningTestSequence {
            get {
                return ResourceManager.GetString("CameraPtzSequences_StatusBarMessageRunningTestSequence", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageStoppingTestSequence {
            get {
                return ResourceManager.GetString("CameraPtzSequences_StatusBarMessageStoppingTestSequence", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_MsgLabel4WebServiceWebPage {
            get {
                return ResourceManager.GetString("ClientNewInstall_MsgLabel4WebServiceWebPage", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step1Label {
            get {
                return ResourceManager.GetString("ClientNewInstall_Step1Label", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step2Label {
            get {
                return ResourceManager.GetString("ClientNewInstall_Step2Label", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle {
            get {
                return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1 {
            get {
                return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2 {
            get {
                return ResourceManager.GetString("ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2", resourceCulture);
            }
        }
        
        internal static string ClientTemplate_HotFixInfo {
            get {
                return ResourceManager.GetString("ClientTemplate_HotFixInfo", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_MasterTemplateTitle {
            get {
                return ResourceManager.GetString("ClientUpdate_MasterTemplateTitle", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate {
            get {
                return ResourceManager.GetString("ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_MsgStep3Label {
            get {
                return ResourceManager.GetString("ClientUpdate_MsgStep3Label", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step1Label {
            get {
                return ResourceManager.GetString("ClientUpdate_Step1Label", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step2Label {
            get {
                return ResourceManager.GetString("ClientUpdate_Step2Label", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step3LabelMsg {
            get {
                return ResourceManager.GetString("ClientUpdate_Step3LabelMsg", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_WebServiceWebPageRalroLin2ClientUpdateLabel {
            get {
                return ResourceManager.GetString("ClientUpdate_WebServiceWebPageRalroLin2ClientUpdateLabel", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel {
            get {
                return ResourceManager.GetString("ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel", resourceCulture);
            }
        }

        internal static string CollectorPanel_RecordingInProgressToolTip {
            get {
                return ResourceManager.GetString("CollectorPanel_RecordingInProgressToolTip", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_AccessDenied", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString("CollectorPanel_Collector", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("CollectorPanel_ConfirmCloseAll", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ExportNow {
            get {
                return ResourceManager.GetString("CollectorPanel_ExportNow", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_IncludeStandalonePlayer", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxFreeSpaceWarningBody {
            get {
                return ResourceManager.GetString("CollectorPanel_MessageBoxFreeSpaceWarningBody", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxLegacyVideoWarningBody {
            get {
                return ResourceManager.GetString("CollectorPanel_MessageBoxLegacyVideoWarningBody", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_MissingTargetFolder", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ToolTipLabelSelectDeselectAll {
            get {
                return ResourceManager.GetString("CollectorPanel_ToolTipLabelSelectDeselectAll", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("CollectorPanel_UserNotAllowedToWatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("Common_Alarm", resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString("Common_Clear", resourceCulture);
            }
        }
        
        internal static string Common_Close {
            get {
                return ResourceManager.GetString("Common_Close", resourceCulture);
            }
        }
        
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString("Common_CloseAll", resourceCulture);
            }
        }
        
        internal static string Common_Days {
            get {
                return ResourceManager.GetString("Common_Days", resourceCulture);
            }
        }
        
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString("Common_Delete", resourceCulture);
            }
        }
        
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString("Common_Destination", resourceCulture);
            }
        }
        
        internal static string Common_Details {
            get {
                return ResourceManager.GetString("Common_Details", resourceCulture);
            }
        }
        
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("Common_DeviceTitle", resourceCulture);
            }
        }
        
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("Common_DeviceType", resourceCulture);
            }
        }
        
        internal static string Common_Error {
            get {
                return ResourceManager.GetString("Common_Error", resourceCulture);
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
        
        internal static string Common_OK {
            get {
                return ResourceManager.GetString("Common_OK", resourceCulture);
            }
        }
        
        internal static string Common_Other {
            get {
                return ResourceManager.GetString("Common_Other", resourceCulture);
            }
        }
        
        internal static string Common_Password {
            get {
                return ResourceManager.GetString("Common_Password", resourceCulture);
            }
        }
        
        internal static string Common_Schedule {
            get {
                return ResourceManager.GetString("Common_Schedule", resourceCulture);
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
        
        internal static string Common_UserName {
            get {
                return ResourceManager.GetString("Common_UserName", resourceCulture);
            }
        }
        
        internal static string Common_Video {
            get {
                return ResourceManager.GetString("Common_Video", resourceCulture);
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
        
        internal static string CoordinatorCollector_MessageBoxVideoExportCaption {
            get {
                return ResourceManager.GetString("CoordinatorCollector_MessageBoxVideoExportCaption", resourceCulture);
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
        
        internal static string CoordinatorLogin_StatusBarMessageLoadingApplication {
            get {
                return ResourceManager.GetString("CoordinatorLogin_StatusBarMessageLoadingApplication", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxAcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        internal static string CoordinatorMain_MessageBoxLaunchHelpException {
            get {
                return ResourceManager.GetString("CoordinatorMain_MessageBoxLaunchHelpException", resourceCulture);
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
        
        internal static string CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxDeleteDevicePromptText", resourceCulture);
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
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorWhileDeletingDeviceText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorWhileDeletingDeviceText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxInvalidDeviceNameText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxInvalidDeviceNameText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxNoDeviceConfigurationUiErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxNoDiskAnalysisUiErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxNoDiskAnalysisUiErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootingDeviceBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxRebootingDeviceBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootingDeviceCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxRebootingDeviceCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootPromptCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxRebootPromptCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxRebootPromptText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationDownloadedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageConfigurationDownloadedSuccessfully", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationUploadedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageConfigurationUploadedSuccessfully", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageConnectionFailed {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageConnectionFailed", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageConnectionSucceeded {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageConnectionSucceeded", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageCouldntRetrieveConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageCouldntRetrieveConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageDeleteCamerasError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageDeleteCamerasError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageDeletingCameras {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageDeletingCameras", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageDownloadingDeviceConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageDownloadingDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportingAddressBook {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageExportingAddressBook", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageIpCamerasDeleted {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageIpCamerasDeleted", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageLoadingFileForPlayback {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageLoadingFileForPlayback", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessagePreparingDiskAnlysisDataForDisplay {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessagePreparingDiskAnlysisDataForDisplay", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRebootingDeviceError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRebootingDeviceError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRestoreDeviceError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRestoreDeviceError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRestoringDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRestoringDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrieveConfigurationError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRetrieveConfigurationError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrieveDiagnosticsError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRetrieveDiagnosticsError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrievingDiskAnlysisResults {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageRetrievingDiskAnlysisResults", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageSavingDeviceConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageSavingDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageTestingConnection {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageTestingConnection", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageUploadingDeviceConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageUploadingDeviceConfiguration", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusMessageDeletingDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageDeletingDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusMessageRequestHandled {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageRequestHandled", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusMessageRetrievingDiagnostics {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageRetrievingDiagnostics", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxPingFailedCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxPingFailedCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxTestConnectionResultFail {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxTestConnectionResultFail", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageDeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageDeviceAddressAlreadyExists", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageDeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageDeviceTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageAddingDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageAddingDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectedToDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectedToDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectingToDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectingToDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageCouldntConnectToDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageCouldntConnectToDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPriviledgeToAddDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPriviledgeToAddDevice", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPriviledgeToAddDeviceToFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPriviledgeToAddDeviceToFolder", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_ErrorTitleExportCsvFile {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_ErrorTitleExportCsvFile", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_ExportCsvFilter {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_ExportCsvFilter", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_ExportIoException {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_ExportIoException", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_StatusBarMessageAddressBookImportFailed {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_StatusBarMessageAddressBookImportFailed", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteFolderCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxDeleteFolderCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxFolderNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxFolderNameCantBeBlankText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxInvalidFolderNameText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxInvalidFolderNameText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_NewDeviceFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_NewDeviceFolder", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_StatusBarMessageDeleteFolderError {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_StatusBarMessageDeleteFolderError", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_StatusBarMessageDeletingFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_StatusBarMessageDeletingFolder", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorGroup_MessageBoxConfirmDelete {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxConfirmDelete", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorGroup_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorGroup_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_StatusMessageRetrievingProperties", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorServer_StatusMessageSettingsSavedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorServer_StatusMessageSettingsSavedSuccessfully", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxInvalidUserNameErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxInvalidUserNameErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxNamesLimitedTo50CharactersErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxNamesLimitedTo50CharactersErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxNamesMustBe12CharactersErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxNamesMustBe12CharactersErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxNamesMustBe6CharactersErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxNamesMustBe6CharactersErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxUerNameIsNotUniqueExceptionBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxUerNameIsNotUniqueExceptionBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxUserNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxUserNameCantBeBlankText", resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_StatusMessageRetrievingProperties", resourceCulture);
            }
        }
        
        internal static string CoordinatorPermissions_ExceptionNodeCannotBeCheckedForPermissions {
            get {
                return ResourceManager.GetString("CoordinatorPermissions_ExceptionNodeCannotBeCheckedForPermissions", resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksCaption {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxCancelAllCollectorTasksCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_ExportDialogCaption {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ExportDialogCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksBody {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxCancelAllCollectorTasksBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_MessageBoxNoRemovableTasksBody {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxNoRemovableTasksBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxClosingCamerasErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingCamerasErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxClosingVideoTileWillStopLocalRecordingCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoAvailableVideoTilesErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorBody", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxNoPlaybackPermissionErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorViewer_MessageBoxShuttingViewerDownErrorCaption", resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_StatusBarMessageRetrievingVideo {
            get {
                return ResourceManager.GetString("CoordinatorViewer_StatusBarMessageRetrievingVideo", resourceCulture);
            }
        }
        
        internal static string CsvExporter_ExportCsvTitle {
            get {
                return ResourceManager.GetString("CsvExporter_ExportCsvTitle", resourceCulture);
            }
        }
        
        internal static string CsvExporter_MessageBoxMessageCsvFinished {
            get {
                return ResourceManager.GetString("CsvExporter_MessageBoxMessageCsvFinished", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Capability {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Capability", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewGroupCameraControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupCameraControl", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewGroupDeviceControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupDeviceControl", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewGroupProperty {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupProperty", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewGroupVideoControl {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewGroupVideoControl", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemCameraLoadPreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraLoadPreset", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemCameraPan {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraPan", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemCameraSavePreset {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraSavePreset", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemCameraTilt {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemCameraTilt", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemDownloadVideo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDownloadVideo", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemDualStreamLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamLive", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemDualStreamPlayback {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemDualStreamPlayback", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemEventSearch {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemEventSearch", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemFastForwardRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFastForwardRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameAdvanceRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemFrameReverseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemFrameReverseRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemGetDiskAnalysis {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemGetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRConfiguration", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemGetDVRDiagnostics", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemHighLowBandwidth {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemHighLowBandwidth", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemNo {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemNo", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPauseLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseLive", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPauseRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPauseRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlaybackSpeedRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPlayLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayLive", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPlayRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPlayRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPtzFocus {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzFocus", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPtzIris {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzIris", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemPtzZoom {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemPtzZoom", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemRewindRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemRewindRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemSeek {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSeek", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemSetDVRConfiguration {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemSetDVRConfiguration", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemStopLive {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopLive", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemStopRecorded {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemStopRecorded", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_ListViewItemYes {
            get {
                return ResourceManager.GetString("DeviceCapabilities_ListViewItemYes", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_LocalRecording {
            get {
                return ResourceManager.GetString("DeviceCapabilities_LocalRecording", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_No {
            get {
                return ResourceManager.GetString("DeviceCapabilities_No", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_PropertySnapshot {
            get {
                return ResourceManager.GetString("DeviceCapabilities_PropertySnapshot", resourceCulture);
            }
        }
        
        internal static string DeviceCapabilities_Supported {
            get {
                return ResourceManager.GetString("DeviceCapabilities_Supported", resourceCulture);
            }
        }
        
        internal static string DeviceConfiguration_SetConfigurationError {
            get {
                return ResourceManager.GetString("DeviceConfiguration_SetConfigurationError", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_ButtonTestConnection {
            get {
                return ResourceManager.GetString("DeviceConnection_ButtonTestConnection", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_DeviceAddress {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceAddress", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_DeviceTitle {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceTitle", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_DeviceType {
            get {
                return ResourceManager.GetString("DeviceConnection_DeviceType", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_EthernetPassword {
            get {
                return ResourceManager.GetString("DeviceConnection_EthernetPassword", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Port {
            get {
                return ResourceManager.GetString("DeviceConnection_Port", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_StreamingType {
            get {
                return ResourceManager.GetString("DeviceConnection_StreamingType", resourceCulture);
            }
        }
        
        internal static string DeviceConnection_Username {
            get {
                return ResourceManager.GetString("DeviceConnection_Username", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_GroupBoxContactInfo {
            get {
                return ResourceManager.GetString("DeviceDetails_GroupBoxContactInfo", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelCameraCount {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelCameraCount", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelDeviceDetailsCity {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsCity", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelDeviceDetailsNotes {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsNotes", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelDeviceDetailsRegion {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsRegion", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelDeviceDetailsState {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsState", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelDeviceDetailsZip {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelDeviceDetailsZip", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_LabelPhone {
            get {
                return ResourceManager.GetString("DeviceDetails_LabelPhone", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Name {
            get {
                return ResourceManager.GetString("DeviceDetails_Name", resourceCulture);
            }
        }
        
        internal static string DeviceDetails_Street {
            get {
                return ResourceManager.GetString("DeviceDetails_Street", resourceCulture);
            }
        }
        
        internal static string DeviceIpCameras_Supported {
            get {
                return ResourceManager.GetString("DeviceIpCameras_Supported", resourceCulture);
            }
        }
        
        internal static string EffectivePermissionTree_ExceptionCannotChangeNodePermission {
            get {
                return ResourceManager.GetString("EffectivePermissionTree_ExceptionCannotChangeNodePermission", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationDownloadUrl {
            get {
                return ResourceManager.GetString("Email_NewUserActivationDownloadUrl", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationMessageBody {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageBody", resourceCulture);
            }
        }
        
        internal static string Email_NewUserActivationMessageSubject {
            get {
                return ResourceManager.GetString("Email_NewUserActivationMessageSubject", resourceCulture);
            }
        }
        
        internal static string FormCameraProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormCameraProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormCpuThresholdExceeded_CpuThresholdExceeded {
            get {
                return ResourceManager.GetString("FormCpuThresholdExceeded_CpuThresholdExceeded", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_BulkConfig {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_BulkConfig", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_ConfigureNow {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_ConfigureNow", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_GroupBoxSettingsCaption {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_GroupBoxSettingsCaption", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_GroupBoxSourceCaption {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_GroupBoxSourceCaption", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_SelectTemplate {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_SelectTemplate", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageConfigurationLoading {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_StatusMessageConfigurationLoading", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_StatusMessageGettingConfiguration {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_StatusMessageGettingConfiguration", resourceCulture);
            }
        }
        
        internal static string FormDeviceConfigureBulk_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString("FormDeviceConfigureBulk_UnableToLoadConfiguration", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ButtonExportToCsvText {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ButtonExportToCsvText", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxAlarms {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxAlarms", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ColumnHeaderDiagnosticDateTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ColumnHeaderDiagnosticDateTime", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_LabelFilters {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_LabelFilters", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_LabelSince {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_LabelSince", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnArchiveStatus", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnConnectedStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnConnectedStatus", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCpuCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCpuCount", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskCapacity {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskCapacity", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskHealth {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskHealth", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentBuildTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentBuildTime", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentHardwareRevision {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentHardwareRevision", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentMemorySize {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentMemorySize", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnEquipmentName", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnFanStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnFanStatus", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnGateway {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnGateway", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnHostName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnHostName", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnIPAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnIPAddress", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLastPolling {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLastPolling", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDeviceNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdDeviceNames", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDiskNumbers {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdDiskNumbers", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdSerialNumbers {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdSerialNumbers", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdTotalSpaces {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdTotalSpaces", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLdVolumeNames", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLogicalDiskCount", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnLogicalDiskFreeSpace {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnLogicalDiskFreeSpace", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnMacAddress {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnMacAddress", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnModelName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnModelName", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicName {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicName", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnNicType {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNicType", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfConnections {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfConnections", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnNoOfDaysStored", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdDiskSizes", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdModelNames {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdModelNames", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPdPartitionCounts", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPhysicalDiskCount", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPowerOnDuration {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPowerOnDuration", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnPowerSupplyCount {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnPowerSupplyCount", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordEndTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordEndTime", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordingStatus {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordingStatus", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordStartTime {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordStartTime", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnRecordTimeLeft {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnRecordTimeLeft", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSerialNumber {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSerialNumber", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSubnetMask {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSubnetMask", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSWVersion {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSWVersion", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemHealthOverall", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureCelsius", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnSystemTemperatureFahrenheit", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVideoStoredInHours", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_ListColumnVoltages {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_ListColumnVoltages", resourceCulture);
            }
        }
        
        internal static string FormDeviceDiagnosticsGrid_Title {
            get {
                return ResourceManager.GetString("FormDeviceDiagnosticsGrid_Title", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_Capabilities {
            get {
                return ResourceManager.GetString("FormDeviceProperties_Capabilities", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_Connection {
            get {
                return ResourceManager.GetString("FormDeviceProperties_Connection", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormDeviceProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString("FormDeviceProperties_InvalidDeviceAddress", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IpAddressDuplicate {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpAddressDuplicate", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IpCameras {
            get {
                return ResourceManager.GetString("FormDeviceProperties_IpCameras", resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_MissingDeviceTitle {
            get {
                return ResourceManager.GetString("FormDeviceProperties_MissingDeviceTitle", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_CompletedMessageFormat {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_CompletedMessageFormat", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ConnectionTypeNotSupported {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_ConnectionTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_DeviceAddressAlreadyExists", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_DeviceTitleAlreadyExists", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Error {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Error", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Export {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Export", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FileToImport {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_FileToImport", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternateAddress", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FormTitle {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ImportFolderName {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_ImportFolderName", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Input {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Input", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidCameraQty {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_InvalidCameraQty", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidFolderIdFormat {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_InvalidFolderIdFormat", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidIp {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_InvalidIp", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidListenPort {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_InvalidListenPort", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_IP {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_IP", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_StartMessage {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_StartMessage", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_SymNav_DeviceTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Type {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Type", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_UnableToParse {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_UnableToParse", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_UnitType {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_UnitType", resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_WaveReader_DeviceTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string FormGroupAdd_AddGroup {
            get {
                return ResourceManager.GetString("FormGroupAdd_AddGroup", resourceCulture);
            }
        }
        
        internal static string FormGroupAdd_MissingGroupName {
            get {
                return ResourceManager.GetString("FormGroupAdd_MissingGroupName", resourceCulture);
            }
        }
        
        internal static string FormGroupProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormGroupProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormHelp_AcrobatReaderNotInstalled {
            get {
                return ResourceManager.GetString("FormHelp_AcrobatReaderNotInstalled", resourceCulture);
            }
        }
        
        internal static string FormHelp_Eula {
            get {
                return ResourceManager.GetString("FormHelp_Eula", resourceCulture);
            }
        }
        
        internal static string FormHelp_Help {
            get {
                return ResourceManager.GetString("FormHelp_Help", resourceCulture);
            }
        }
        
        internal static string FormHelp_LabelHelpInstructions {
            get {
                return ResourceManager.GetString("FormHelp_LabelHelpInstructions", resourceCulture);
            }
        }
        
        internal static string FormHelp_LinkLabelLaunchHelp {
            get {
                return ResourceManager.GetString("FormHelp_LinkLabelLaunchHelp", resourceCulture);
            }
        }
        
        internal static string FormHelp_MessageBoxUnableToOpenHelpBody {
            get {
                return ResourceManager.GetString("FormHelp_MessageBoxUnableToOpenHelpBody", resourceCulture);
            }
        }
        
        internal static string FormHelp_MessageBoxUnableToOpenHelpCaption {
            get {
                return ResourceManager.GetString("FormHelp_MessageBoxUnableToOpenHelpCaption", resourceCulture);
            }
        }
        
        internal static string FormHelp_UnableToLaunchEula {
            get {
                return ResourceManager.GetString("FormHelp_UnableToLaunchEula", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_AutoAllow {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_AutoAllow", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_AutoAllowTimeout {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_AutoAllowTimeout", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_ButtonAllow {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_ButtonAllow", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_ButtonDeny {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_ButtonDeny", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_LabelInstruction {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_LabelInstruction", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_ButtonForce {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_ButtonForce", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_ButtonRequest {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_ButtonRequest", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_LabelInstruction {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_LabelInstruction", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_MissingMessageError {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_MissingMessageError", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserDeniedRequest {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_UserDeniedRequest", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestorRequestee_TitleConnectionManager {
            get {
                return ResourceManager.GetString("FormLeaseRequestorRequestee_TitleConnectionManager", resourceCulture);
            }
        }
        
        internal static string FormLogin_ButtonForgot {
            get {
                return ResourceManager.GetString("FormLogin_ButtonForgot", resourceCulture);
            }
        }
        
        internal static string FormLogin_ButtonLogin {
            get {
                return ResourceManager.GetString("FormLogin_ButtonLogin", resourceCulture);
            }
        }
        
        internal static string FormLogin_ConnectionDetails {
            get {
                return ResourceManager.GetString("FormLogin_ConnectionDetails", resourceCulture);
            }
        }
        
        internal static string FormLogin_LoginError {
            get {
                return ResourceManager.GetString("FormLogin_LoginError", resourceCulture);
            }
        }
        
        internal static string FormLogin_LoginErrorXAttemptsRemaining {
            get {
                return ResourceManager.GetString("FormLogin_LoginErrorXAttemptsRemaining", resourceCulture);
            }
        }
        
        internal static string FormLogin_MissingPassword {
            get {
                return ResourceManager.GetString("FormLogin_MissingPassword", resourceCulture);
            }
        }
        
        internal static string FormLogin_MissingUsername {
            get {
                return ResourceManager.GetString("FormLogin_MissingUsername", resourceCulture);
            }
        }
        
        internal static string FormLogin_NoPermission {
            get {
                return ResourceManager.GetString("FormLogin_NoPermission", resourceCulture);
            }
        }
        
        internal static string FormLogin_SavingSettings {
            get {
                return ResourceManager.GetString("FormLogin_SavingSettings", resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageCheckingClientVersion {
            get {
                return ResourceManager.GetString("FormLogin_StatusBarMessageCheckingClientVersion", resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageCheckingCredentials {
            get {
                return ResourceManager.GetString("FormLogin_StatusBarMessageCheckingCredentials", resourceCulture);
            }
        }
        
        internal static string FormLogin_StatusBarMessageConnectingPleaseWait {
            get {
                return ResourceManager.GetString("FormLogin_StatusBarMessageConnectingPleaseWait", resourceCulture);
            }
        }
        
        internal static string FormLogin_VersionIsOld {
            get {
                return ResourceManager.GetString("FormLogin_VersionIsOld", resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ChangePassword {
            get {
                return ResourceManager.GetString("FormLoginChangePassword_ChangePassword", resourceCulture);
            }
        }
        
        internal static string FormLoginChangePassword_ErrorProviderPasswordRequired {
            get {
                return ResourceManager.GetString("FormLoginChangePassword_ErrorProviderPasswordRequired", resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString("FormLoginConnectionDetails_ErrorProviderInvalidServerUrl", resourceCulture);
            }
        }
        
        internal static string FormLoginConnectionDetails_labelServerUrl {
            get {
                return ResourceManager.GetString("FormLoginConnectionDetails_labelServerUrl", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeAnswer {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeAnswer", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestion {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestion", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID1 {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestionID1", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID2 {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestionID2", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID3 {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestionID3", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID4 {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestionID4", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_ChallengeQuestionID5 {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_ChallengeQuestionID5", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_LabelUsernameText {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_LabelUsernameText", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_TextBoxChallengeAnswerErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_TextBoxChallengeAnswerErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_TextBoxUsernameErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_TextBoxUsernameErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormLoginUserChallenge_UserAccountChallengeDialog {
            get {
                return ResourceManager.GetString("FormLoginUserChallenge_UserAccountChallengeDialog", resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxChallengeAnswerErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserCredentials_TextBoxChallengeAnswerErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxConfirmPasswordErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserCredentials_TextBoxConfirmPasswordErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxPasswordErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserCredentials_TextBoxPasswordErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormLoginUserCredentials_TextBoxUsernameErrorProvider {
            get {
                return ResourceManager.GetString("FormLoginUserCredentials_TextBoxUsernameErrorProvider", resourceCulture);
            }
        }
        
        internal static string FormMain_ClosingApplication {
            get {
                return ResourceManager.GetString("FormMain_ClosingApplication", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxItemDevicePoweredUp {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxItemDevicePoweredUp", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxItemDiskFailed {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxItemDiskFailed", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxItemUserLockedAtDevice {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxItemUserLockedAtDevice", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxItemUserOther {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxItemUserOther", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CsvExportPortInputs {
            get {
                return ResourceManager.GetString("FormNotifier_CsvExportPortInputs", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CsvExportPortOutputs {
            get {
                return ResourceManager.GetString("FormNotifier_CsvExportPortOutputs", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledge", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledgeAll {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledgedBy {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAcknowledgedBy", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationAlarmsTriggered {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationAlarmsTriggered", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationCameraName {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationCameraName", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationCode {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationCode", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationDeviceName {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationDeviceName", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationStartTime {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationStartTime", resourceCulture);
            }
        }
        
        internal static string FormNotifier_Export {
            get {
                return ResourceManager.GetString("FormNotifier_Export", resourceCulture);
            }
        }
        
        internal static string FormNotifier_FanFailed {
            get {
                return ResourceManager.GetString("FormNotifier_FanFailed", resourceCulture);
            }
        }
        
        internal static string FormNotifier_FormNotifier {
            get {
                return ResourceManager.GetString("FormNotifier_FormNotifier", resourceCulture);
            }
        }
        
        internal static string FormNotifier_From {
            get {
                return ResourceManager.GetString("FormNotifier_From", resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelToText {
            get {
                return ResourceManager.GetString("FormNotifier_LabelToText", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxConfirmAcknowledgeAllBody", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxConfirmAcknowledgeAllCaption", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPrivilegesBody", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxInsufficientPrivilegesCaption", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxVideoUnavailableBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxVideoUnavailableBody", resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewLive {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewLive", resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStored {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewStored", resourceCulture);
            }
        }
        
        internal static string FormNotifier_StatusBarMessageErrorPopulatingNotifications {
            get {
                return ResourceManager.GetString("FormNotifier_StatusBarMessageErrorPopulatingNotifications", resourceCulture);
            }
        }
        
        internal static string FormSearch_FormSearch {
            get {
                return ResourceManager.GetString("FormSearch_FormSearch", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_BackupDatabase {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_BackupDatabase", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_ButtonNowBackup {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_ButtonNowBackup", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_LabelDatabaseFilename {
            get {
                return ResourceManager.GetString("FormServerDatabaseBackup_LabelDatabaseFilename", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ButtonNowRestore {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_ButtonNowRestore", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_CheckBoxDefaultAuthentication {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_CheckBoxDefaultAuthentication", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ErrorFieldRequired {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_ErrorFieldRequired", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_FormServerDatabaseRestore {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_FormServerDatabaseRestore", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelDatabaseLocation {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_LabelDatabaseLocation", resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelUserNameText {
            get {
                return ResourceManager.GetString("FormServerDatabaseRestore_LabelUserNameText", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ButtonUploadNowText {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ButtonUploadNowText", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingFirmware {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderMissingFirmware", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterAllFilesString {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterAllFilesString", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterFirmware {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterFirmware", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterFirmwareString {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_FilterFirmwareString", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_LabelInstructionsText {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_LabelInstructionsText", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_OpenFileDialogTitleFirmwareUpload", resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_SourceGroupBoxCaption {
            get {
                return ResourceManager.GetString("FormServerFirmwareUpload_SourceGroupBoxCaption", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_AlternateEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_AlternateEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumDays", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_ComboBoxDiagnosticIntervalEnumHours", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_HealthDiagnostics {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_HealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_InvalidEmailFormat {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_InvalidEmailFormat", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelInterval {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelInterval", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelPrimaryEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelPrimaryEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelStartTimeOfDay", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerNotifications_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVideoLossText {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxVideoLossText", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_DiskFailure {
            get {
                return ResourceManager.GetString("FormServerNotifications_DiskFailure", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_DiskFull {
            get {
                return ResourceManager.GetString("FormServerNotifications_DiskFull", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_FormServerNotifications {
            get {
                return ResourceManager.GetString("FormServerNotifications_FormServerNotifications", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelAlternateAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelDays {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelDays", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelEmailPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationLifeSpan {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationLifeSpan", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelPrimaryAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelPrimaryAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelTcpPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelTcpPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerNotifications_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonLaunch {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonLaunch", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpLinkBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpTitleBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexity {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexity", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelClientDownloadUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelClientDownloadUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpLink {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpLink", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplay {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplay", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplayMinutes {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplayMinutes", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplaySeconds {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplaySeconds", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelOptionalField {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelOptionalField", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelPermissionModel {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelPermissionModel", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_labelServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_labelServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpPort {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpPort", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpUserNameText {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpUserNameText", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSsl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSsl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage {
            get {
                return ResourceManager.GetString("FormServerProperties_MessageBoxUnableToReachClientDownloadPage", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusBarMessageCheckingAddress {
            get {
                return ResourceManager.GetString("FormServerProperties_StatusBarMessageCheckingAddress", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerProperties_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidTime", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_LabelScheduleDate", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_FormServiceStatus {
            get {
                return ResourceManager.GetString("FormServiceStatus_FormServiceStatus", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDiagnosticPolling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelDiagnosticPolling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDisable {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelDisable", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelLocalScheduling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelLocalScheduling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNetworkTimeProtocol {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNetworkTimeProtocol", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNotificationProcessor {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNotificationProcessor", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOff {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOff", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOn {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOn", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStart {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStart", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStop {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStop", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxStartServicesCaption {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxStartServicesCaption", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStartServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStopServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_AdminRightsRequired {
            get {
                return ResourceManager.GetString("FormServiceStatus_AdminRightsRequired", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisabledService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisabledService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisablingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisablingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageFailedToStartService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageFailedToStartService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageUnableToDisableService", resourceCulture);
            }
        }
        
        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip {
            get {
                return ResourceManager.GetString("FormSettings_ButtonNotifierSoundPreviewToolTip", resourceCulture);
            }
        }
        
        internal static string FormSettings_LabelNotifierSound {
            get {
                return ResourceManager.GetString("FormSettings_LabelNotifierSound", resourceCulture);
            }
        }
        
        internal static string FormSettings_SettingsTabCaption {
            get {
                return ResourceManager.GetString("FormSettings_SettingsTabCaption", resourceCulture);
            }
        }
        
        internal static string FormTestEmail_FormTitle {
            get {
                return ResourceManager.GetString("FormTestEmail_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormTestEmail_LabelToText {
            get {
                return ResourceManager.GetString("FormTestEmail_LabelToText", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_Date {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_Date", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_GoToText {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_GoToText", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_UnsupportedTime {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_UnsupportedTime", resourceCulture);
            }
        }
        
        internal static string FormTitle_ClientServerProperties {
            get {
                return ResourceManager.GetString("FormTitle_ClientServerProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_ImportAddressBook {
            get {
                return ResourceManager.GetString("FormTitle_ImportAddressBook", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_AddUser {
            get {
                return ResourceManager.GetString("FormUserAdd_AddUser", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderMissingConfirmPassword {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderMissingConfirmPassword", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderPasswordNotMatching {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderPasswordNotMatching", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderPasswordRequired {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderPasswordRequired", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUerNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUerNameIsNotUniqueException", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUsernameRequired {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUsernameRequired", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUsernameTooShort {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUsernameTooShort", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_Header {
            get {
                return ResourceManager.GetString("FormUserAdd_Header", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_InvalidUsername {
            get {
                return ResourceManager.GetString("FormUserAdd_InvalidUsername", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_LabelConfirmPassword {
            get {
                return ResourceManager.GetString("FormUserAdd_LabelConfirmPassword", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_LabelUserNameText {
            get {
                return ResourceManager.GetString("FormUserAdd_LabelUserNameText", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_UnableToSendActivationEmail {
            get {
                return ResourceManager.GetString("FormUserAdd_UnableToSendActivationEmail", resourceCulture);
            }
        }
        
        internal static string FormUserList_Caption {
            get {
                return ResourceManager.GetString("FormUserList_Caption", resourceCulture);
            }
        }
        
        internal static string FormUserList_Comments {
            get {
                return ResourceManager.GetString("FormUserList_Comments", resourceCulture);
            }
        }
        
        internal static string FormUserList_DataGridViewTextBoxColumnPhoneExtension {
            get {
                return ResourceManager.GetString("FormUserList_DataGridViewTextBoxColumnPhoneExtension", resourceCulture);
            }
        }
        
        internal static string FormUserList_IsActive {
            get {
                return ResourceManager.GetString("FormUserList_IsActive", resourceCulture);
            }
        }
        
        internal static string FormUserList_UserNameDataGridViewTextBoxColumnHeaderText {
            get {
                return ResourceManager.GetString("FormUserList_UserNameDataGridViewTextBoxColumnHeaderText", resourceCulture);
            }
        }
        
        internal static string FormUserList_DataGridViewTextBoxColumnPhone {
            get {
                return ResourceManager.GetString("FormUserList_DataGridViewTextBoxColumnPhone", resourceCulture);
            }
        }
        
        internal static string FormUserProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormUserProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_AddCustomView {
            get {
                return ResourceManager.GetString("FormViewAddCustom_AddCustomView", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_LabelTitleText {
            get {
                return ResourceManager.GetString("FormViewAddCustom_LabelTitleText", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_RenameCustomView {
            get {
                return ResourceManager.GetString("FormViewAddCustom_RenameCustomView", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_TextBoxTitleErrorProvider {
            get {
                return ResourceManager.GetString("FormViewAddCustom_TextBoxTitleErrorProvider", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonAddAllText {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonAddAllText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonAddSelectedText {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonAddSelectedText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonRemoveAll {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonRemoveAll", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonRemoveSelected {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonRemoveSelected", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ErrorProviderGroupNameIsNotUnique {
            get {
                return ResourceManager.GetString("GroupDetails_ErrorProviderGroupNameIsNotUnique", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelConnectionPriority {
            get {
                return ResourceManager.GetString("GroupDetails_LabelConnectionPriority", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelGroupMembersText {
            get {
                return ResourceManager.GetString("GroupDetails_LabelGroupMembersText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelGroupNameText {
            get {
                return ResourceManager.GetString("GroupDetails_LabelGroupNameText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabeUsersText {
            get {
                return ResourceManager.GetString("GroupDetails_LabeUsersText", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskFailed {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailed", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator_AddDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddDeviceToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator_AddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_AddUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemSearch {
            get {
                return ResourceManager.GetString("Navigator_CameraToolStripMenuItemSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConfigureCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator_ConfigureDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectDeviceOfflineToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConnectDeviceOfflineToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeactivateUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeactivateUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator_DeleteDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Navigator_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator_DeleteIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_ExportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ExportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator_GroupProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ImportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsersToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_IncludeDeactivatedUsersToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_LabelCaption {
            get {
                return ResourceManager.GetString("Navigator_LabelCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_MessageBoxInvalidGroupNameBody {
            get {
                return ResourceManager.GetString("Navigator_MessageBoxInvalidGroupNameBody", resourceCulture);
            }
        }
        
        internal static string Navigator_Navigator_RenameGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_Navigator_RenameGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_PresetSequences {
            get {
                return ResourceManager.GetString("Navigator_PresetSequences", resourceCulture);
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
        
        internal static string Navigator_RenameCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator_RenameDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RestoreFactoryDefaults {
            get {
                return ResourceManager.GetString("Navigator_RestoreFactoryDefaults", resourceCulture);
            }
        }
        
        internal static string Navigator_ResynchingToDevice {
            get {
                return ResourceManager.GetString("Navigator_ResynchingToDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnosticError {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnosticError", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnostics", resourceCulture);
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
        
        internal static string Navigator_ToolStripMenuItemAddFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemAddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeactivateUser {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemDeactivateUser", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeleteFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemDeleteFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemRenameFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemRenameFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkConfiguration {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksBulkConfiguration", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksDatabaseBackup {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksDatabaseBackup", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksDatabaseRestore {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksDatabaseRestore", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemShowUserList {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemShowUserList", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemTasks {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemTasks", resourceCulture);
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
        
        internal static string NavigatorDeleteIpCamera_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCamera_MessageBoxWarningBody", resourceCulture);
            }
        }
        
        internal static string NavigatorDeleteIpCameras_MessageBoxWarningBody {
            get {
                return ResourceManager.GetString("NavigatorDeleteIpCameras_MessageBoxWarningBody", resourceCulture);
            }
        }
        
        internal static string Network_NetworkSettingsChangedMsg {
            get {
                return ResourceManager.GetString("Network_NetworkSettingsChangedMsg", resourceCulture);
            }
        }
        
        internal static string NotificationProcessor_EmailBody {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailBody", resourceCulture);
            }
        }
        
        internal static string NotificationProcessor_EmailSubject {
            get {
                return ResourceManager.GetString("NotificationProcessor_EmailSubject", resourceCulture);
            }
        }
        
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString("NotifierPanel_UnhandledColumn", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_AcknowledgeNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ConfigureServer", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ExportVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDeviceFolders", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManageDevices", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ManagerUsersPermissions", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_None", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_PanTiltZoom {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_PanTiltZoom", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDeviceDiagnostics", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_ViewNotifications", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchLiveVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchLiveVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchPlaybackVideo {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchPlaybackVideo", resourceCulture);
            }
        }
        
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString("PermissionCodeEnum_WatchVideoHBW", resourceCulture);
            }
        }
        
        internal static string PermissionList_ExceptionInvalidArguments {
            get {
                return ResourceManager.GetString("PermissionList_ExceptionInvalidArguments", resourceCulture);
            }
        }
        
        internal static string PermissionList_ExceptionInvalidPermission {
            get {
                return ResourceManager.GetString("PermissionList_ExceptionInvalidPermission", resourceCulture);
            }
        }
        
        internal static string PermissionList_ExceptionReadOnlyPermission {
            get {
                return ResourceManager.GetString("PermissionList_ExceptionReadOnlyPermission", resourceCulture);
            }
        }
        
        internal static string PermissionList_CheckboxGroupPermissionOverride {
            get {
                return ResourceManager.GetString("PermissionList_CheckboxGroupPermissionOverride", resourceCulture);
            }
        }
        
        internal static string CoordinatorPermissions_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("CoordinatorPermissions_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        internal static string PermissionsForNodeType_ExceptionNodeTypeMismatch {
            get {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionNodeTypeMismatch", resourceCulture);
            }
        }
        
        internal static string PermissionsForNodeType_ExceptionUnhandledNodeType {
            get {
                return ResourceManager.GetString("PermissionsForNodeType_ExceptionUnhandledNodeType", resourceCulture);
            }
        }
        
        internal static string PermissionType_Advanced {
            get {
                return ResourceManager.GetString("PermissionType_Advanced", resourceCulture);
            }
        }
        
        internal static string PermissionType_Simple {
            get {
                return ResourceManager.GetString("PermissionType_Simple", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelFastForward {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFastForward", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelFrameStepForward {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepForward", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelFrameStepReverse {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelFrameStepReverse", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelPause {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPause", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelPlay {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelPlay", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelRecord {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRecord", resourceCulture);
            }
        }
        
        internal static string PlaybackButton_TooltipLabelRewind {
            get {
                return ResourceManager.GetString("PlaybackButton_TooltipLabelRewind", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_ComboboxItemAlternateStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemAlternateStream", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_ComboboxItemBandwidthHigh {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthHigh", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_ComboboxItemBandwidthLow {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemBandwidthLow", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_ComboboxItemPrimaryStream {
            get {
                return ResourceManager.GetString("PlaybackControls_ComboboxItemPrimaryStream", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_LabelBandwidth {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelBandwidth", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_LabelSpeed {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelSpeed", resourceCulture);
            }
        }
        
        internal static string PlaybackControls_LabelStream {
            get {
                return ResourceManager.GetString("PlaybackControls_LabelStream", resourceCulture);
            }
        }
        
        internal static string Common_UnexpectedError {
            get {
                return ResourceManager.GetString("Common_UnexpectedError", resourceCulture);
            }
        }
        
        internal static string Program_MessageBoxUnexpectedErrorOccuredBody {
            get {
                return ResourceManager.GetString("Program_MessageBoxUnexpectedErrorOccuredBody", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_ButtonAccept {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonAccept", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_ButtonCancel {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_ButtonCancel", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_FormTitle {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_FormTitle", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidAddress", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidGateway", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidNTPServer", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_InvalidSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_InvalidSubnetMask", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceAddress {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceAddress", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceGateway {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceGateway", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceNTPServer {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceNTPServer", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDevicePort {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDevicePort", resourceCulture);
            }
        }
        
        internal static string RepairDefaultSettingsDialog_LabelDeviceSubnetMask {
            get {
                return ResourceManager.GetString("RepairDefaultSettingsDialog_LabelDeviceSubnetMask", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_Msg {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_Msg", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_OptionLastKnownConfig {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionLastKnownConfig", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialog_OptionRestoreDefaults {
            get {
                return ResourceManager.GetString("RepairDeviceDialog_OptionRestoreDefaults", resourceCulture);
            }
        }
        
        internal static string RepairDeviceDialogOption_Header {
            get {
                return ResourceManager.GetString("RepairDeviceDialogOption_Header", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_ConfirmDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmDesc", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_ConfirmLabel {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_ConfirmLabel", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedCaption", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgRebootFailedDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgRebootFailedDesc", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgVOSDownCaption {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownCaption", resourceCulture);
            }
        }
        
        internal static string RepairDeviceSettingsDialog_MsgVOSDownDesc {
            get {
                return ResourceManager.GetString("RepairDeviceSettingsDialog_MsgVOSDownDesc", resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_FailureReasonDeviceNotFound {
            get {
                return ResourceManager.GetString("CoordinatorTasks_FailureReasonDeviceNotFound", resourceCulture);
            }
        }
        
        internal static string Search_ButtonSearch {
            get {
                return ResourceManager.GetString("Search_ButtonSearch", resourceCulture);
            }
        }
        
        internal static string Search_CheckBoxAndColumnHeaderText {
            get {
                return ResourceManager.GetString("Search_CheckBoxAndColumnHeaderText", resourceCulture);
            }
        }
        
        internal static string Search_ColumnEndTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnEndTimeHeaderText", resourceCulture);
            }
        }
        
        internal static string Search_ColumnStartTimeHeaderText {
            get {
                return ResourceManager.GetString("Search_ColumnStartTimeHeaderText", resourceCulture);
            }
        }
        
        internal static string Search_ColumnType {
            get {
                return ResourceManager.GetString("Search_ColumnType", resourceCulture);
            }
        }
        
        internal static string Search_EndTime {
            get {
                return ResourceManager.GetString("Search_EndTime", resourceCulture);
            }
        }
        
        internal static string Search_EndTimeShouldBeGreaterStartTimeError {
            get {
                return ResourceManager.GetString("Search_EndTimeShouldBeGreaterStartTimeError", resourceCulture);
            }
        }
        
        internal static string Search_ErrorMissingSearchText {
            get {
                return ResourceManager.GetString("Search_ErrorMissingSearchText", resourceCulture);
            }
        }
        
        internal static string Search_Event {
            get {
                return ResourceManager.GetString("Search_Event", resourceCulture);
            }
        }
        
        internal static string Search_GroupBoxSearchBy {
            get {
                return ResourceManager.GetString("Search_GroupBoxSearchBy", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxCameraNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedBody", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxCameraNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxCameraNotSelectedCaption", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxRegionOfInterestNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedBody", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxRegionOfInterestNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxRegionOfInterestNotSelectedCaption", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxSearchTypeNotSelectedBody {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedBody", resourceCulture);
            }
        }
        
        internal static string Search_MessageBoxSearchTypeNotSelectedCaption {
            get {
                return ResourceManager.GetString("Search_MessageBoxSearchTypeNotSelectedCaption", resourceCulture);
            }
        }
        
        internal static string Search_SelectDateTime {
            get {
                return ResourceManager.GetString("Search_SelectDateTime", resourceCulture);
            }
        }
        
        internal static string Search_StartTime {
            get {
                return ResourceManager.GetString("Search_StartTime", resourceCulture);
            }
        }
        
        internal static string Search_StatusBarMessageNoResults {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageNoResults", resourceCulture);
            }
        }
        
        internal static string Search_StatusBarMessagePleaseWait {
            get {
                return ResourceManager.GetString("Search_StatusBarMessagePleaseWait", resourceCulture);
            }
        }
        
        internal static string Search_StatusBarMessageSearchCanceled {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCanceled", resourceCulture);
            }
        }
        
        internal static string Search_StatusBarMessageSearchCompleted {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchCompleted", resourceCulture);
            }
        }
        
        internal static string Search_StatusBarMessageSearchFailed {
            get {
                return ResourceManager.GetString("Search_StatusBarMessageSearchFailed", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipBitmapOneUnacknowledgedItem {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapOneUnacknowledgedItem", resourceCulture);
            }
        }
        
        internal static string StatusBar_TooltipBitmapServices {
            get {
                return ResourceManager.GetString("StatusBar_TooltipBitmapServices", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipBitmapUnacknowlegedItems {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipBitmapUnacknowlegedItems", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipLabelUsername {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipLabelUsername", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxCpu {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxCpu", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxHelp {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxHelp", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxNetwork {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxNetwork", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxNotifier {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxNotifier", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxServices {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxServices", resourceCulture);
            }
        }
        
        internal static string StatusBar_ToolTipPictureBoxSettings {
            get {
                return ResourceManager.GetString("StatusBar_ToolTipPictureBoxSettings", resourceCulture);
            }
        }
        
        internal static string TaskPanel_Day {
            get {
                return ResourceManager.GetString("TaskPanel_Day", resourceCulture);
            }
        }
        
        internal static string TaskPanel_FormatSecond {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSecond", resourceCulture);
            }
        }
        
        internal static string TaskPanel_FormatSeconds {
            get {
                return ResourceManager.GetString("TaskPanel_FormatSeconds", resourceCulture);
            }
        }
        
        internal static string TaskPanel_Hour {
            get {
                return ResourceManager.GetString("TaskPanel_Hour", resourceCulture);
            }
        }
        
        internal static string TaskPanel_Hours {
            get {
                return ResourceManager.GetString("TaskPanel_Hours", resourceCulture);
            }
        }
        
        internal static string TaskPanel_LabelTitle {
            get {
                return ResourceManager.GetString("TaskPanel_LabelTitle", resourceCulture);
            }
        }
        
        internal static string TaskPanel_Minute {
            get {
                return ResourceManager.GetString("TaskPanel_Minute", resourceCulture);
            }
        }
        
        internal static string TaskPanel_Minutes {
            get {
                return ResourceManager.GetString("TaskPanel_Minutes", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipLabelRemoveAllTasks {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipLabelRemoveAllTasks", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemCancelled {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelled", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemCancelRequested {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCancelRequested", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemCompletedOn {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemCompletedOn", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemRanOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRanOnMachine", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemRunningOnMachine {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemRunningOnMachine", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemTotalDuration {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemTotalDuration", resourceCulture);
            }
        }
        
        internal static string TaskPanel_ToolTipTaskItemWaitingForAnotherTask {
            get {
                return ResourceManager.GetString("TaskPanel_ToolTipTaskItemWaitingForAnotherTask", resourceCulture);
            }
        }
        
        internal static string TimelineControls_CheckBoxSelectAll {
            get {
                return ResourceManager.GetString("TimelineControls_CheckBoxSelectAll", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonPtz {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonPtz", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonSaveSnapshotInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveSnapshotInCollector", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonSaveVideoClipInCollector {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSaveVideoClipInCollector", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonSwitchToLiveMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToLiveMode", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonSwitchToPlaybackMode {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonSwitchToPlaybackMode", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonZoomIn {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomIn", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipButtonZoomOut {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipButtonZoomOut", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipCenterTimeline {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCenterTimeline", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipCheckBoxSelectAllVideoTiles {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipCheckBoxSelectAllVideoTiles", resourceCulture);
            }
        }
        
        internal static string TimelineControls_ToolTipGoToTime {
            get {
                return ResourceManager.GetString("TimelineControls_ToolTipGoToTime", resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Live {
            get {
                return ResourceManager.GetString("TimelinePanel_Live", resourceCulture);
            }
        }
        
        internal static string TimelinePanel_NoTimePeriodSelected {
            get {
                return ResourceManager.GetString("TimelinePanel_NoTimePeriodSelected", resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Playback {
            get {
                return ResourceManager.GetString("TimelinePanel_Playback", resourceCulture);
            }
        }
        
        internal static string TimelinePanel_Video {
            get {
                return ResourceManager.GetString("TimelinePanel_Video", resourceCulture);
            }
        }
        
        internal static string UserDetails_Active {
            get {
                return ResourceManager.GetString("UserDetails_Active", resourceCulture);
            }
        }
        
        internal static string UserDetails_Comments {
            get {
                return ResourceManager.GetString("UserDetails_Comments", resourceCulture);
            }
        }
        
        internal static string UserDetails_Email {
            get {
                return ResourceManager.GetString("UserDetails_Email", resourceCulture);
            }
        }
        
        internal static string UserDetails_FirstName {
            get {
                return ResourceManager.GetString("UserDetails_FirstName", resourceCulture);
            }
        }
        
        internal static string UserDetails_Inactive {
            get {
                return ResourceManager.GetString("UserDetails_Inactive", resourceCulture);
            }
        }
        
        internal static string UserDetails_InvalidEmail {
            get {
                return ResourceManager.GetString("UserDetails_InvalidEmail", resourceCulture);
            }
        }
        
        internal static string UserDetails_InvalidFirstName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidFirstName", resourceCulture);
            }
        }
        
        internal static string UserDetails_InvalidLastName {
            get {
                return ResourceManager.GetString("UserDetails_InvalidLastName", resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelPhone {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhone", resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelPhoneExt {
            get {
                return ResourceManager.GetString("UserDetails_LabelPhoneExt", resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelUserNameText {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserNameText", resourceCulture);
            }
        }
        
        internal static string UserDetails_LabelUserStatus {
            get {
                return ResourceManager.GetString("UserDetails_LabelUserStatus", resourceCulture);
            }
        }
        
        internal static string UserDetails_LastName {
            get {
                return ResourceManager.GetString("UserDetails_LastName", resourceCulture);
            }
        }
        
        internal static string UserDetails_MessageBoxUnableToResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_MessageBoxUnableToResetAccount", resourceCulture);
            }
        }
        
        internal static string UserDetails_ResetAccount {
            get {
                return ResourceManager.GetString("UserDetails_ResetAccount", resourceCulture);
            }
        }
        
        internal static string UserDetails_ResetAccountSuccess {
            get {
                return ResourceManager.GetString("UserDetails_ResetAccountSuccess", resourceCulture);
            }
        }
        
        internal static string UserPermissions_EffectivePriority {
            get {
                return ResourceManager.GetString("UserPermissions_EffectivePriority", resourceCulture);
            }
        }
        
        internal static string UserPermissionsEditor_ExceptionNoOverrideSupport {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionNoOverrideSupport", resourceCulture);
            }
        }
        
        internal static string UserPermissionsEditor_ExceptionUnexpected {
            get {
                return ResourceManager.GetString("UserPermissionsEditor_ExceptionUnexpected", resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_ClosingVideoTile {
            get {
                return ResourceManager.GetString("ViewerGridLayout_ClosingVideoTile", resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimit {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimit", resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxCpuUsageLimitReached {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxCpuUsageLimitReached", resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_MaxVideo {
            get {
                return ResourceManager.GetString("ViewerGridLayout_MaxVideo", resourceCulture);
            }
        }
        
        internal static string ViewerGridLayout_UnableToOpenVideoPlayer {
            get {
                return ResourceManager.GetString("ViewerGridLayout_UnableToOpenVideoPlayer", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Caption {
            get {
                return ResourceManager.GetString("ViewerPanel_Caption", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_LayoutModeNotFound {
            get {
                return ResourceManager.GetString("ViewerPanel_LayoutModeNotFound", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_NotSupported {
            get {
                return ResourceManager.GetString("ViewerPanel_NotSupported", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToggleSingleViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_ToggleSingleViewAndNormal", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemCustomLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemCustomLayout", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid1x1 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid1x1", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid2x2 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid2x2", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid3x3 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid3x3", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid4x4 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid4x4", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemGrid5x5 {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemGrid5x5", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ToolStripMenuItemSaveCustomView {
            get {
                return ResourceManager.GetString("ViewerPanel_ToolStripMenuItemSaveCustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_Tooltip {
            get {
                return ResourceManager.GetString("ViewerPanel_Tooltip", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_TooltipToggleMaximizeViewAndNormal {
            get {
                return ResourceManager.GetString("ViewerPanel_TooltipToggleMaximizeViewAndNormal", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewCustomTileLayout {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewCustomTileLayout", resourceCulture);
            }
        }
        
        internal static string ViewerPanel_ViewerText {
            get {
                return ResourceManager.GetString("ViewerPanel_ViewerText", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_CustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_CustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_ErrorText {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_ErrorText", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadedCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadedCustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_LoadingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_LoadingCustomView", resourceCulture);
            }
        }
        
        internal static string ViewerPanelCustomView_UnhandledCustomViewAction {
            get {
                return ResourceManager.GetString("ViewerPanelCustomView_UnhandledCustomViewAction", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxConfirmCloseAllBody", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxConfirmRemoveBody", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxCustomViewCaption {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxCustomViewCaption", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxViewIsNotUniqueBody", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_MessageBoxViewNotRenamedBecauseNotUniqueBody", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageCustomViewSaved", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageSaveCustomViewError", resourceCulture);
            }
        }
        
        internal static string ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView {
            get {
                return ResourceManager.GetString("ViewerPanelMenuHandlers_StatusBarMessageSavingCustomView", resourceCulture);
            }
        }
        
        internal static string WindowsServiceBase_ExceptionWorkerNotDefined {
            get {
                return ResourceManager.GetString("WindowsServiceBase_ExceptionWorkerNotDefined", resourceCulture);
            }
        }
    }
}
