namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_lt {
        
        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderMsg {
            get {
                return ResourceManager.GetString(a.b.pi(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString(a.b.pj(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_MessageBoxErrorWhileDeletingDeviceText {
            get {
                return ResourceManager.GetString(a.b.pk(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_MessageBoxInvalidDeviceNameText {
            get {
                return ResourceManager.GetString(a.b.pn(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString(a.b.po(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxNoDiskAnalysisUiErrorBody {
            get {
                return ResourceManager.GetString(a.b.pp(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootingDeviceBody {
            get {
                return ResourceManager.GetString(a.b.pq(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootingDeviceCaption {
            get {
                return ResourceManager.GetString(a.b.pr(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_MessageBoxRebootPromptCaption {
            get {
                return ResourceManager.GetString(a.b.ps(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_MessageBoxRebootPromptText {
            get {
                return ResourceManager.GetString(a.b.pt(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationDeviceRebooting {
            get {
                return ResourceManager.GetString(a.b.pu(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationDownloadedSuccessfully {
            get {
                return ResourceManager.GetString(a.b.pv(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationUploadedSuccessfully {
            get {
                return ResourceManager.GetString(a.b.pw(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageConnectionFailed {
            get {
                return ResourceManager.GetString(a.b.px(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageConnectionSucceeded {
            get {
                return ResourceManager.GetString(a.b.py(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageCouldntRetrieveConfiguration {
            get {
                return ResourceManager.GetString(a.b.pz(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageCouldntRunDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.qa(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDeleteCamerasError {
            get {
                return ResourceManager.GetString(a.b.qb(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDeletingCameras {
            get {
                return ResourceManager.GetString(a.b.qc(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDiskAnalysisAborted {
            get {
                return ResourceManager.GetString(a.b.qd(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDownloadingDeviceConfiguration {
            get {
                return ResourceManager.GetString(a.b.qe(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportedUserList {
            get {
                return ResourceManager.GetString(a.b.qf(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportingAddressBook {
            get {
                return ResourceManager.GetString(a.b.qg(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportingUserList {
            get {
                return ResourceManager.GetString(a.b.qh(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageIpCamerasDeleted {
            get {
                return ResourceManager.GetString(a.b.qi(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageLoadingFileForPlayback {
            get {
                return ResourceManager.GetString(a.b.qj(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessagePreparingDiskAnlysisDataForDisplay {
            get {
                return ResourceManager.GetString(a.b.qk(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRebootingDeviceError {
            get {
                return ResourceManager.GetString(a.b.ql(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRestoreDeviceError {
            get {
                return ResourceManager.GetString(a.b.qm(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRestoringDevice {
            get {
                return ResourceManager.GetString(a.b.qn(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrieveConfigurationError {
            get {
                return ResourceManager.GetString(a.b.qo(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrieveDiagnosticsError {
            get {
                return ResourceManager.GetString(a.b.qp(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageRetrievingDiskAnlysisResults {
            get {
                return ResourceManager.GetString(a.b.qq(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageSavingDeviceConfiguration {
            get {
                return ResourceManager.GetString(a.b.qr(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusBarMessageTestingConnection {
            get {
                return ResourceManager.GetString(a.b.qs(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageUploadingDeviceConfiguration {
            get {
                return ResourceManager.GetString(a.b.qt(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageAddingCamera {
            get {
                return ResourceManager.GetString(a.b.qu(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevice_StatusMessageAddingCameras {
            get {
                return ResourceManager.GetString(a.b.qv(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageCameraAdded {
            get {
                return ResourceManager.GetString(a.b.qw(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageCamerasAdded {
            get {
                return ResourceManager.GetString(a.b.qx(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageDeletingDevice {
            get {
                return ResourceManager.GetString(a.b.qy(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageRequestHandled {
            get {
                return ResourceManager.GetString(a.b.qz(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageRetrievingDiagnostics {
            get {
                return ResourceManager.GetString(a.b.ra(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageRetrievingListOfSupportedCameras {
            get {
                return ResourceManager.GetString(a.b.rb(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageVerifyingDeviceIsOnline {
            get {
                return ResourceManager.GetString(a.b.rc(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxCloseLegacyVideosForDiskAnalysisText {
            get {
                return ResourceManager.GetString(a.b.rd(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsCaption {
            get {
                return ResourceManager.GetString(a.b.re(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxDeviceAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.rf(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxPingFailedCaption {
            get {
                return ResourceManager.GetString(a.b.rg(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxTestConnectionResultFail {
            get {
                return ResourceManager.GetString(a.b.rh(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectCaption {
            get {
                return ResourceManager.GetString(a.b.ri(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxUnableToConnectText {
            get {
                return ResourceManager.GetString(a.b.rj(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageDeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.rk(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_MessageDeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.rl(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageAddingDevice {
            get {
                return ResourceManager.GetString(a.b.rm(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectedToDevice {
            get {
                return ResourceManager.GetString(a.b.rn(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageConnectingToDevice {
            get {
                return ResourceManager.GetString(a.b.ro(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageCouldntConnectToDevice {
            get {
                return ResourceManager.GetString(a.b.rp(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDevice {
            get {
                return ResourceManager.GetString(a.b.rq(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDeviceToFolder {
            get {
                return ResourceManager.GetString(a.b.rr(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageLoadingListOfSupportedDevices {
            get {
                return ResourceManager.GetString(a.b.rs(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_ErrorTitleExportCsvFile {
            get {
                return ResourceManager.GetString(a.b.rt(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_ExportCsvFilter {
            get {
                return ResourceManager.GetString(a.b.ru(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_ExportIoException {
            get {
                return ResourceManager.GetString(a.b.rv(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_ExportIoExceptionCaption {
            get {
                return ResourceManager.GetString(a.b.rw(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_ImportIoException {
            get {
                return ResourceManager.GetString(a.b.rx(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileBody {
            get {
                return ResourceManager.GetString(a.b.ry(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_MessageBoxUnableOpenVideoFileCaption {
            get {
                return ResourceManager.GetString(a.b.rz(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorDevices_StatusBarMessageAddressBookImportFailed {
            get {
                return ResourceManager.GetString(a.b.sa(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInFolderNameText {
            get {
                return ResourceManager.GetString(a.b.sb(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInNodeTitleText {
            get {
                return ResourceManager.GetString(a.b.sc(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteFolderCaption {
            get {
                return ResourceManager.GetString(a.b.sd(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteTheseFoldersBody {
            get {
                return ResourceManager.GetString(a.b.se(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderBody {
            get {
                return ResourceManager.GetString(a.b.sf(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderText {
            get {
                return ResourceManager.GetString(a.b.sg(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString(a.b.sh(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxFolderNameCantBeBlankText {
            get {
                return ResourceManager.GetString(a.b.si(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.sj(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxInvalidFolderNameText {
            get {
                return ResourceManager.GetString(a.b.sk(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxInvalidNodeTextLength {
            get {
                return ResourceManager.GetString(a.b.sl(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank {
            get {
                return ResourceManager.GetString(a.b.sm(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxRemoveAllTasksAndDeleteThisFolderText {
            get {
                return ResourceManager.GetString(a.b.sn(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_NewDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.so(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_NewFolder {
            get {
                return ResourceManager.GetString(a.b.sp(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorFolder_StatusBarMessageDeleteFolderError {
            get {
                return ResourceManager.GetString(a.b.sq(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_StatusBarMessageDeletingFolder {
            get {
                return ResourceManager.GetString(a.b.sr(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.ss(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString(a.b.st(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxGroupDeleteWarning {
            get {
                return ResourceManager.GetString(a.b.su(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText {
            get {
                return ResourceManager.GetString(a.b.sv(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxNamesLimitedTo50CharactersErrorBody {
            get {
                return ResourceManager.GetString(a.b.sw(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString(a.b.sx(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorIntrusion_MessageBoxIntrusionPanelIsOffline {
            get {
                return ResourceManager.GetString(a.b.sy(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLdapGroup_MessageBoxConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.sz(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLogicalView_LogicalViewTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.ta(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLogicalView_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString(a.b.tb(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorMap_MessageBoxDeleteLogicalViewsPromptText {
            get {
                return ResourceManager.GetString(a.b.tc(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMap_MessageBoxDeleteMapsPromptText {
            get {
                return ResourceManager.GetString(a.b.td(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMap_MessageBoxMapTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.te(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_ConfirmMapDeletion {
            get {
                return ResourceManager.GetString(a.b.tf(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_CouldntLoadMapFile {
            get {
                return ResourceManager.GetString(a.b.tg(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorMaps_MessageBoxMapAlreadyOpen {
            get {
                return ResourceManager.GetString(a.b.th(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_OpenMapFile {
            get {
                return ResourceManager.GetString(a.b.ti(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorNetworkSwitch_MessageBoxIsOffline {
            get {
                return ResourceManager.GetString(a.b.tj(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPanel_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString(a.b.tk(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPanel_MessageBoxPanelTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.tl(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorParkingZone_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString(a.b.tm(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorParkingZone_ParkingZoneAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.tn(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPeopleCountView_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString(a.b.to(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPeopleCountView_PeoleCountViewAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.tp(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_LastActivityChanged {
            get {
                return ResourceManager.GetString(a.b.tq(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_MessageSyncWithServer {
            get {
                return ResourceManager.GetString(a.b.tr(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_StatusMessageSettingsSavedSuccessfully {
            get {
                return ResourceManager.GetString(a.b.ts(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_SyncClientWithServer {
            get {
                return ResourceManager.GetString(a.b.tt(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakerPromptText {
            get {
                return ResourceManager.GetString(a.b.tu(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakersPromptText {
            get {
                return ResourceManager.GetString(a.b.tv(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxOutputTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.tw(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxSpeakerTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.tx(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_FileDialogUserListExportCaption {
            get {
                return ResourceManager.GetString(a.b.ty(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString(a.b.tz(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmActivateUserCaption {
            get {
                return ResourceManager.GetString(a.b.ua(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserBody {
            get {
                return ResourceManager.GetString(a.b.ub(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeactivateUserCaption {
            get {
                return ResourceManager.GetString(a.b.uc(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserBody {
            get {
                return ResourceManager.GetString(a.b.ud(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserCaption {
            get {
                return ResourceManager.GetString(a.b.ue(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString(a.b.uf(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxInvalidUserNameErrorCaption {
            get {
                return ResourceManager.GetString(a.b.ug(), resourceCulture);
            }
        }
        
        internal static string CoordinatorNavigatorUser_MessageBoxNamesLimitedTo50CharactersErrorBody {
            get {
                return ResourceManager.GetString(a.b.uh(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxNamesMustBe12CharactersErrorBody {
            get {
                return ResourceManager.GetString(a.b.ui(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxNamesMustBe6CharactersErrorBody {
            get {
                return ResourceManager.GetString(a.b.uj(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxUerNameIsNotUniqueExceptionBody {
            get {
                return ResourceManager.GetString(a.b.uk(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxUserNameCantBeBlankText {
            get {
                return ResourceManager.GetString(a.b.ul(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_StatusBarMessageExportingAddressBook {
            get {
                return ResourceManager.GetString(a.b.um(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString(a.b.un(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_ConfirmWebsiteDeletion {
            get {
                return ResourceManager.GetString(a.b.uo(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_MessageBoxDeleteWebsitesPromptText {
            get {
                return ResourceManager.GetString(a.b.up(), resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_MessageBoxWebsiteUrlAlreadyExistsText {
            get {
                return ResourceManager.GetString(a.b.uq(), resourceCulture);
            }
        }

        internal static string CoordinatorPermissions_ExceptionNodeCannotBeCheckedForPermissions {
            get {
                return ResourceManager.GetString(a.b.ur(), resourceCulture);
            }
        }

        internal static string CoordinatorPermissions_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString(a.b.us(), resourceCulture);
            }
        }
        
        internal static string CoordinatorScheduling_CloseAllCamerasMessage {
            get {
                return ResourceManager.GetString(a.b.ut(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ClipDuration {
            get {
                return ResourceManager.GetString(a.b.uu(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseBackedUp {
            get {
                return ResourceManager.GetString(a.b.uv(), resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_DatabaseBackup {
            get {
                return ResourceManager.GetString(a.b.uw(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.ux(), resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_DatabaseRestored {
            get {
                return ResourceManager.GetString(a.b.uy(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ExportDialogCaption {
            get {
                return ResourceManager.GetString(a.b.uz(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_FailureReasonDeviceNotFound {
            get {
                return ResourceManager.GetString(a.b.va(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksBody {
            get {
                return ResourceManager.GetString(a.b.vb(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksCaption {
            get {
                return ResourceManager.GetString(a.b.vc(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxNoRemovableTasksBody {
            get {
                return ResourceManager.GetString(a.b.vd(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxRemoveAllRecurringTasks {
            get {
                return ResourceManager.GetString(a.b.ve(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxRemoveAllTasks {
            get {
                return ResourceManager.GetString(a.b.vf(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxTasksInProgress {
            get {
                return ResourceManager.GetString(a.b.vg(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTaskCameraTooltip {
            get {
                return ResourceManager.GetString(a.b.vh(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTaskDeviceTooltip {
            get {
                return ResourceManager.GetString(a.b.vi(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreated {
            get {
                return ResourceManager.GetString(a.b.vj(), resourceCulture);
            }
        }
        
        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreatedBy {
            get {
                return ResourceManager.GetString(a.b.vk(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskDevice {
            get {
                return ResourceManager.GetString(a.b.vl(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskEnded {
            get {
                return ResourceManager.GetString(a.b.vm(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskFileName {
            get {
                return ResourceManager.GetString(a.b.vn(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStarted {
            get {
                return ResourceManager.GetString(a.b.vo(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStatus {
            get {
                return ResourceManager.GetString(a.b.vp(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskType {
            get {
                return ResourceManager.GetString(a.b.vq(), resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogSuccessMessage {
            get {
                return ResourceManager.GetString(a.b.vr(), resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_ContextMenuHeatMap {
            get {
                return ResourceManager.GetString(a.b.vs(), resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuInstantReplay {
            get {
                return ResourceManager.GetString(a.b.vt(), resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuIntersectionAnalysis {
            get {
                return ResourceManager.GetString(a.b.vu(), resourceCulture);
            }
        }
        
        internal static string CoordinatorViewer_ContextMenuLPRDisable {
            get {
                return ResourceManager.GetString(a.b.vv(), resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuLPRShowAsPosOutBand {
            get {
                return ResourceManager.GetString(a.b.vw(), resourceCulture);
            }
        }
    }
}
