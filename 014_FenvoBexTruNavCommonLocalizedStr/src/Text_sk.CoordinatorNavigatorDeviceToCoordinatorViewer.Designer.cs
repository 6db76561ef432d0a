namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sk {

        internal static string CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderMsg {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_MessageBoxErrorAddingEncoderMsg", resourceCulture);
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

        internal static string CoordinatorNavigatorDevice_StatusBarMessageConfigurationDeviceRebooting {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageConfigurationDeviceRebooting", resourceCulture);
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

        internal static string CoordinatorNavigatorDevice_StatusBarMessageCouldntRunDiskAnalysis {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageCouldntRunDiskAnalysis", resourceCulture);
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

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDiskAnalysisAborted {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageDiskAnalysisAborted", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageDownloadingDeviceConfiguration {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageDownloadingDeviceConfiguration", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportedUserList {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageExportedUserList", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportingAddressBook {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageExportingAddressBook", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusBarMessageExportingUserList {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusBarMessageExportingUserList", resourceCulture);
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

        internal static string CoordinatorNavigatorDevice_StatusMessageAddingCamera {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageAddingCamera", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageAddingCameras {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageAddingCameras", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageCameraAdded {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageCameraAdded", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageCamerasAdded {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageCamerasAdded", resourceCulture);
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

        internal static string CoordinatorNavigatorDevice_StatusMessageRetrievingListOfSupportedCameras {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageRetrievingListOfSupportedCameras", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevice_StatusMessageVerifyingDeviceIsOnline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevice_StatusMessageVerifyingDeviceIsOnline", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_MessageBoxCloseLegacyVideosForDiskAnalysisText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_MessageBoxCloseLegacyVideosForDiskAnalysisText", resourceCulture);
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

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDevice {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDevice", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDeviceToFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageInsufficientPrivilegeToAddDeviceToFol" +
                        "der", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDeviceConnect_StatusBarMessageLoadingListOfSupportedDevices {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDeviceConnect_StatusBarMessageLoadingListOfSupportedDevices", resourceCulture);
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

        internal static string CoordinatorNavigatorDevices_ExportIoExceptionCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_ExportIoExceptionCaption", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorDevices_ImportIoException {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorDevices_ImportIoException", resourceCulture);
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

        internal static string CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInFolderNameText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInFolderNameText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInNodeTitleText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxCommaNotAllowedInNodeTitleText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteFolderCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxDeleteFolderCaption", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteTheseFoldersBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxDeleteTheseFoldersBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxDeleteThisFolderBody", resourceCulture);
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

        internal static string CoordinatorNavigatorFolder_MessageBoxInvalidNodeTextLength {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxInvalidNodeTextLength", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_MessageBoxRemoveAllTasksAndDeleteThisFolderText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_MessageBoxRemoveAllTasksAndDeleteThisFolderText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_NewDeviceFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_NewDeviceFolder", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorFolder_NewFolder {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorFolder_NewFolder", resourceCulture);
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

        internal static string CoordinatorNavigatorGroup_MessageBoxGroupDeleteWarning {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxGroupDeleteWarning", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_MessageBoxNamesLimitedTo50CharactersErrorBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_MessageBoxNamesLimitedTo50CharactersErrorBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorGroup_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorGroup_StatusMessageRetrievingProperties", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorIntrusion_MessageBoxIntrusionPanelIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorIntrusion_MessageBoxIntrusionPanelIsOffline", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLdapGroup_MessageBoxConfirmDelete {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorLdapGroup_MessageBoxConfirmDelete", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLogicalView_LogicalViewTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorLogicalView_LogicalViewTitleAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorLogicalView_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorLogicalView_MessageBoxConfirmActivateUserBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMap_MessageBoxDeleteLogicalViewsPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMap_MessageBoxDeleteLogicalViewsPromptText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMap_MessageBoxDeleteMapsPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMap_MessageBoxDeleteMapsPromptText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMap_MessageBoxMapTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMap_MessageBoxMapTitleAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_ConfirmMapDeletion {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMaps_ConfirmMapDeletion", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_CouldntLoadMapFile {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMaps_CouldntLoadMapFile", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_MessageBoxMapAlreadyOpen {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMaps_MessageBoxMapAlreadyOpen", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorMaps_OpenMapFile {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorMaps_OpenMapFile", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorNetworkSwitch_MessageBoxIsOffline {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorNetworkSwitch_MessageBoxIsOffline", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPanel_MessageBoxErrorCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorPanel_MessageBoxErrorCaption", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPanel_MessageBoxPanelTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorPanel_MessageBoxPanelTitleAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorParkingZone_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorParkingZone_MessageBoxConfirmActivateUserBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorParkingZone_ParkingZoneAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorParkingZone_ParkingZoneAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPeopleCountView_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorPeopleCountView_MessageBoxConfirmActivateUserBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorPeopleCountView_PeoleCountViewAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorPeopleCountView_PeoleCountViewAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_LastActivityChanged {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorServer_LastActivityChanged", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_MessageSyncWithServer {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorServer_MessageSyncWithServer", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_StatusMessageSettingsSavedSuccessfully {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorServer_StatusMessageSettingsSavedSuccessfully", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorServer_SyncClientWithServer {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorServer_SyncClientWithServer", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakerPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakerPromptText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakersPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorSpeaker_MessageBoxDeleteSpeakersPromptText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxOutputTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorSpeaker_MessageBoxOutputTitleAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorSpeaker_MessageBoxSpeakerTitleAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorSpeaker_MessageBoxSpeakerTitleAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_FileDialogUserListExportCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_FileDialogUserListExportCaption", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmActivateUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmActivateUserBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmActivateUserCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmActivateUserCaption", resourceCulture);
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

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserBody {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserBody", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserCaption {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_MessageBoxConfirmDeleteUserCaption", resourceCulture);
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

        internal static string CoordinatorNavigatorUser_StatusBarMessageExportingAddressBook {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_StatusBarMessageExportingAddressBook", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorUser_StatusMessageRetrievingProperties {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorUser_StatusMessageRetrievingProperties", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_ConfirmWebsiteDeletion {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorWebsite_ConfirmWebsiteDeletion", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_MessageBoxDeleteWebsitesPromptText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorWebsite_MessageBoxDeleteWebsitesPromptText", resourceCulture);
            }
        }

        internal static string CoordinatorNavigatorWebsite_MessageBoxWebsiteUrlAlreadyExistsText {
            get {
                return ResourceManager.GetString("CoordinatorNavigatorWebsite_MessageBoxWebsiteUrlAlreadyExistsText", resourceCulture);
            }
        }

        internal static string CoordinatorPermissions_ExceptionNodeCannotBeCheckedForPermissions {
            get {
                return ResourceManager.GetString("CoordinatorPermissions_ExceptionNodeCannotBeCheckedForPermissions", resourceCulture);
            }
        }

        internal static string CoordinatorPermissions_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("CoordinatorPermissions_TargetFolderAccessDenied", resourceCulture);
            }
        }

        internal static string CoordinatorScheduling_CloseAllCamerasMessage {
            get {
                return ResourceManager.GetString("CoordinatorScheduling_CloseAllCamerasMessage", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ClipDuration {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ClipDuration", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseBackedUp {
            get {
                return ResourceManager.GetString("CoordinatorTasks_DatabaseBackedUp", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseBackup {
            get {
                return ResourceManager.GetString("CoordinatorTasks_DatabaseBackup", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseRestore {
            get {
                return ResourceManager.GetString("CoordinatorTasks_DatabaseRestore", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_DatabaseRestored {
            get {
                return ResourceManager.GetString("CoordinatorTasks_DatabaseRestored", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ExportDialogCaption {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ExportDialogCaption", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_FailureReasonDeviceNotFound {
            get {
                return ResourceManager.GetString("CoordinatorTasks_FailureReasonDeviceNotFound", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksBody {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxCancelAllCollectorTasksBody", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxCancelAllCollectorTasksCaption {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxCancelAllCollectorTasksCaption", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxNoRemovableTasksBody {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxNoRemovableTasksBody", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxRemoveAllRecurringTasks {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxRemoveAllRecurringTasks", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxRemoveAllTasks {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxRemoveAllTasks", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_MessageBoxTasksInProgress {
            get {
                return ResourceManager.GetString("CoordinatorTasks_MessageBoxTasksInProgress", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTaskCameraTooltip {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTaskCameraTooltip", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTaskDeviceTooltip {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTaskDeviceTooltip", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreated {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreated", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreatedBy {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskCreatedBy", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskDevice {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskDevice", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskEnded {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskEnded", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskFileName {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskFileName", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStarted {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStarted", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStatus {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskStatus", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskType {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogHeaderScheduledTaskType", resourceCulture);
            }
        }

        internal static string CoordinatorTasks_ScheduledTasksLogSuccessMessage {
            get {
                return ResourceManager.GetString("CoordinatorTasks_ScheduledTasksLogSuccessMessage", resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuHeatMap {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuHeatMap", resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuInstantReplay {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuInstantReplay", resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuIntersectionAnalysis {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuIntersectionAnalysis", resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuLPRDisable {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuLPRDisable", resourceCulture);
            }
        }

        internal static string CoordinatorViewer_ContextMenuLPRShowAsPosOutBand {
            get {
                return ResourceManager.GetString("CoordinatorViewer_ContextMenuLPRShowAsPosOutBand", resourceCulture);
            }
        }
    }
}
