namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_en {
        
        internal static string FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternate" +
                        "Address", resourceCulture);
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
        
        internal static string FormDevicesImportAddressBookError_Title {
            get {
                return ResourceManager.GetString("FormDevicesImportAddressBookError_Title", resourceCulture);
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
        
        internal static string FormLeaseRequestee_LabelSeconds {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_LabelSeconds", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_LabelTimeToRespond {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_LabelTimeToRespond", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserAllowedAccess {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_UserAllowedAccess", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserDeniedAccess {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_UserDeniedAccess", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserDidNotRespond {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_UserDidNotRespond", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestee_UserRequestTimeout {
            get {
                return ResourceManager.GetString("FormLeaseRequestee_UserRequestTimeout", resourceCulture);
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
        
        internal static string FormLeaseRequestor_UserForcedAccess {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_UserForcedAccess", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserNoLongerHasAccess {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_UserNoLongerHasAccess", resourceCulture);
            }
        }
        
        internal static string FormLeaseRequestor_UserRequestedAccess {
            get {
                return ResourceManager.GetString("FormLeaseRequestor_UserRequestedAccess", resourceCulture);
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
        
        internal static string FormLogin_ChangePassword {
            get {
                return ResourceManager.GetString("FormLogin_ChangePassword", resourceCulture);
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
        
        internal static string FormLogin_PasswordExpired {
            get {
                return ResourceManager.GetString("FormLogin_PasswordExpired", resourceCulture);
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
        
        internal static string FormNotifier_ButtonAcknowledgeAll {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonAcknowledgeAll", resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonAcknowledgeAllTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonAcknowledgeAllTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExport {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonExport", resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExportTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_ButtonExportTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_Caption {
            get {
                return ResourceManager.GetString("FormNotifier_Caption", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxAlarm", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDevicePoweredUp {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDevicePoweredUp", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFailed {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDiskFailed", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxDiskFull", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxFanFailed {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxFanFailed", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxIllegalAccess {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxIllegalAccess", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxMotion {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxMotion", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxOther {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxOther", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxUserLockedAtDevice {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxUserLockedAtDevice", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormNotifier_CheckBoxVideoLoss", resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_CheckedListBoxTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledge {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledge", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledged {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledged", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledgedBy {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAcknowledgedBy", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAlarms {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnAlarms", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnCamera {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnCamera", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDateTime {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnDateTime", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDevice {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnDevice", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnMessage {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnMessage", resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationType {
            get {
                return ResourceManager.GetString("FormNotifier_DataGridViewColumnNotificationType", resourceCulture);
            }
        }
        
        internal static string FormNotifier_FanFailed {
            get {
                return ResourceManager.GetString("FormNotifier_FanFailed", resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFrom {
            get {
                return ResourceManager.GetString("FormNotifier_LabelFrom", resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFromTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_LabelFromTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelTo {
            get {
                return ResourceManager.GetString("FormNotifier_LabelTo", resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelToTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_LabelToTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedBody {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxAcknowledgeAllFailedBody", resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedCaption {
            get {
                return ResourceManager.GetString("FormNotifier_MessageBoxAcknowledgeAllFailedCaption", resourceCulture);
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
        
        internal static string FormNotifier_RadioButtonViewLiveTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewLiveTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStored {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewStored", resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStoredTooltip {
            get {
                return ResourceManager.GetString("FormNotifier_RadioButtonViewStoredTooltip", resourceCulture);
            }
        }
        
        internal static string FormNotifier_StatusBarMessageErrorPopulatingNotifications {
            get {
                return ResourceManager.GetString("FormNotifier_StatusBarMessageErrorPopulatingNotifications", resourceCulture);
            }
        }
        
        internal static string FormPtzSequence_Caption {
            get {
                return ResourceManager.GetString("FormPtzSequence_Caption", resourceCulture);
            }
        }
        
        internal static string FormSearch_FormSearch {
            get {
                return ResourceManager.GetString("FormSearch_FormSearch", resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgress {
            get {
                return ResourceManager.GetString("FormSearch_MessageSearchInProgress", resourceCulture);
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
        
        internal static string FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_CheckBoxAbnormalDeviceHealth", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_CheckBoxChangeInRecordingStatus", resourceCulture);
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
        
        internal static string FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelAutomatedDiagnosticPolling", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelDiagnosticLifeSpan {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelDiagnosticLifeSpan", resourceCulture);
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
        
        internal static string FormServerHealthDiagnostics_LabelSendEmailNotificationsOn {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelSendEmailNotificationsOn", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_LabelStartTimeOfDay {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_LabelStartTimeOfDay", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_NoteNotificationDeviceDependent", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_RestartMessage {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_RestartMessage", resourceCulture);
            }
        }
        
        internal static string FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusBarMessageProblemSendingTestEmail", resourceCulture);
            }
        }
    }
}
