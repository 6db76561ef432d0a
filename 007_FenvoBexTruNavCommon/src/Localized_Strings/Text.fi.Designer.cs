namespace FenvoBex.TruNav.Common.Localized_Strings {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Text_fi {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text_fi() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_fi", typeof(Text_fi).Assembly);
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
        
        internal static string AboutTabPage_About {
            get {
                return ResourceManager.GetString("AboutTabPage_About", resourceCulture);
            }
        }
        
        internal static string AboutTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString("AboutTabPage_AcrobatReaderNotInstalledException", resourceCulture);
            }
        }
        
        internal static string AboutTabPage_EULA {
            get {
                return ResourceManager.GetString("AboutTabPage_EULA", resourceCulture);
            }
        }
        
        internal static string AboutTabPage_TabHeader {
            get {
                return ResourceManager.GetString("AboutTabPage_TabHeader", resourceCulture);
            }
        }
        
        internal static string AboutTabPage_UnableToLaunchEULA {
            get {
                return ResourceManager.GetString("AboutTabPage_UnableToLaunchEULA", resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Body {
            get {
                return ResourceManager.GetString("ActivationEmail_Body", resourceCulture);
            }
        }
        
        internal static string ActivationEmail_DownloadUrl {
            get {
                return ResourceManager.GetString("ActivationEmail_DownloadUrl", resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Subject {
            get {
                return ResourceManager.GetString("ActivationEmail_Subject", resourceCulture);
            }
        }
        
        internal static string ActivationEmail_UnableToSendActivationEmail {
            get {
                return ResourceManager.GetString("ActivationEmail_UnableToSendActivationEmail", resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_AddCustomView {
            get {
                return ResourceManager.GetString("AddCustomViewDialog_AddCustomView", resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_MissingViewName {
            get {
                return ResourceManager.GetString("AddCustomViewDialog_MissingViewName", resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_RenameCustomView {
            get {
                return ResourceManager.GetString("AddCustomViewDialog_RenameCustomView", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceAddress {
            get {
                return ResourceManager.GetString("AddDeviceDialog_DeviceAddress", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceTitle {
            get {
                return ResourceManager.GetString("AddDeviceDialog_DeviceTitle", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceType {
            get {
                return ResourceManager.GetString("AddDeviceDialog_DeviceType", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_EthernetPassword {
            get {
                return ResourceManager.GetString("AddDeviceDialog_EthernetPassword", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidConnectionType {
            get {
                return ResourceManager.GetString("AddDeviceDialog_InvalidConnectionType", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString("AddDeviceDialog_InvalidDeviceAddress", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceType {
            get {
                return ResourceManager.GetString("AddDeviceDialog_InvalidDeviceType", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_IPCameras {
            get {
                return ResourceManager.GetString("AddDeviceDialog_IPCameras", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Port {
            get {
                return ResourceManager.GetString("AddDeviceDialog_Port", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_PortNumberMustBeAnInteger {
            get {
                return ResourceManager.GetString("AddDeviceDialog_PortNumberMustBeAnInteger", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_StreamingType {
            get {
                return ResourceManager.GetString("AddDeviceDialog_StreamingType", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_UnsupportedFirmware {
            get {
                return ResourceManager.GetString("AddDeviceDialog_UnsupportedFirmware", resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Username {
            get {
                return ResourceManager.GetString("AddDeviceDialog_Username", resourceCulture);
            }
        }
        
        internal static string AddDeviceOffLineLabel {
            get {
                return ResourceManager.GetString("AddDeviceOffLineLabel", resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_FavoriteExist {
            get {
                return ResourceManager.GetString("AddFavoriteDialog_FavoriteExist", resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_RenameFavorite {
            get {
                return ResourceManager.GetString("AddFavoriteDialog_RenameFavorite", resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_Title {
            get {
                return ResourceManager.GetString("AddFavoriteDialog_Title", resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_ConnectionPriorityMustBeNumeric {
            get {
                return ResourceManager.GetString("AddGroupDialog_ConnectionPriorityMustBeNumeric", resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_GroupNameIsNotUnique {
            get {
                return ResourceManager.GetString("AddGroupDialog_GroupNameIsNotUnique", resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_MissingGroupName {
            get {
                return ResourceManager.GetString("AddGroupDialog_MissingGroupName", resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_CancelAddCaption {
            get {
                return ResourceManager.GetString("AddIPCameraForm_CancelAddCaption", resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_CancelAddMsg {
            get {
                return ResourceManager.GetString("AddIPCameraForm_CancelAddMsg", resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_DeletedAllCamerasMessage {
            get {
                return ResourceManager.GetString("AddIPCameraForm_DeletedAllCamerasMessage", resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_UnableToPingCaption {
            get {
                return ResourceManager.GetString("AddIPCameraForm_UnableToPingCaption", resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString("AddIPCameraForm_UnableToPingMsg", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_InvalidFormValues {
            get {
                return ResourceManager.GetString("AddIPCameraFormButton_InvalidFormValues", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_InvalidFormValuesCaption {
            get {
                return ResourceManager.GetString("AddIPCameraFormButton_InvalidFormValuesCaption", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_NextCamera {
            get {
                return ResourceManager.GetString("AddIPCameraFormButton_NextCamera", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_Save {
            get {
                return ResourceManager.GetString("AddIPCameraFormButton_Save", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormGroup_Camera {
            get {
                return ResourceManager.GetString("AddIPCameraFormGroup_Camera", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormGroup_Connection {
            get {
                return ResourceManager.GetString("AddIPCameraFormGroup_Connection", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_CameraName {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_CameraName", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_IP_Address {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_IP_Address", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Manufacturer {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_Manufacturer", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Model {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_Model", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Password {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_Password", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Type {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_Type", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Username {
            get {
                return ResourceManager.GetString("AddIPCameraFormLabel_Username", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsg {
            get {
                return ResourceManager.GetString("AddIPCameraFormMaxCamerasMsg", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsgCaption {
            get {
                return ResourceManager.GetString("AddIPCameraFormMaxCamerasMsgCaption", resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsgDetailed {
            get {
                return ResourceManager.GetString("AddIPCameraFormMaxCamerasMsgDetailed", resourceCulture);
            }
        }
        
        internal static string AddIPCameraPanelLabel_SavingConfiguration {
            get {
                return ResourceManager.GetString("AddIPCameraPanelLabel_SavingConfiguration", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_AddressBook {
            get {
                return ResourceManager.GetString("AddressBookImport_AddressBook", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_CompletedMessageFormat {
            get {
                return ResourceManager.GetString("AddressBookImport_CompletedMessageFormat", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_FileToImport {
            get {
                return ResourceManager.GetString("AddressBookImport_FileToImport", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_Import {
            get {
                return ResourceManager.GetString("AddressBookImport_Import", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_IncorrectDeviceType {
            get {
                return ResourceManager.GetString("AddressBookImport_IncorrectDeviceType", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidCameraQty {
            get {
                return ResourceManager.GetString("AddressBookImport_InvalidCameraQty", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidIp {
            get {
                return ResourceManager.GetString("AddressBookImport_InvalidIp", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidListenPort {
            get {
                return ResourceManager.GetString("AddressBookImport_InvalidListenPort", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_MaxConnectionsReached {
            get {
                return ResourceManager.GetString("AddressBookImport_MaxConnectionsReached", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressMessageFormat5 {
            get {
                return ResourceManager.GetString("AddressBookImport_ProgressMessageFormat5", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressTitle {
            get {
                return ResourceManager.GetString("AddressBookImport_ProgressTitle", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_StartMessage {
            get {
                return ResourceManager.GetString("AddressBookImport_StartMessage", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString("AddressBookImport_SymNav_DeviceTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_TotalImportLineFormat1 {
            get {
                return ResourceManager.GetString("AddressBookImport_TotalImportLineFormat1", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToConnect {
            get {
                return ResourceManager.GetString("AddressBookImport_UnableToConnect", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToParse {
            get {
                return ResourceManager.GetString("AddressBookImport_UnableToParse", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnsupportedAddr {
            get {
                return ResourceManager.GetString("AddressBookImport_UnsupportedAddr", resourceCulture);
            }
        }
        
        internal static string AddressBookImport_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString("AddressBookImport_WaveReader_DeviceTypeNotSupported", resourceCulture);
            }
        }
        
        internal static string AddressBookImporter_ImportFolderName {
            get {
                return ResourceManager.GetString("AddressBookImporter_ImportFolderName", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_DuplicateDeviceTitle {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_DuplicateDeviceTitle", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Error {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_Error", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithMultipleSuccessfulImport {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_ErrorWithMultipleSuccessfulImport", resourceCulture);
            }
        }

        internal static string AddressBookImportErrorDialog_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_ErrorWithNoSuccessfulImport", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithOneSuccessfulImport {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_ErrorWithOneSuccessfulImport", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Export {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_Export", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_FormTitle {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_FormTitle", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Input {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_Input", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_IP {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_IP", resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_UnitType {
            get {
                return ResourceManager.GetString("AddressBookImportErrorDialog_UnitType", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Active {
            get {
                return ResourceManager.GetString("AddUserDialog_Active", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Comments {
            get {
                return ResourceManager.GetString("AddUserDialog_Comments", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDelete {
            get {
                return ResourceManager.GetString("AddUserDialog_ConfirmDelete", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDeleteAdminAccount {
            get {
                return ResourceManager.GetString("AddUserDialog_ConfirmDeleteAdminAccount", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmRestore {
            get {
                return ResourceManager.GetString("AddUserDialog_ConfirmRestore", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_EffectivePriority {
            get {
                return ResourceManager.GetString("AddUserDialog_EffectivePriority", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Email {
            get {
                return ResourceManager.GetString("AddUserDialog_Email", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_FirstName {
            get {
                return ResourceManager.GetString("AddUserDialog_FirstName", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Header {
            get {
                return ResourceManager.GetString("AddUserDialog_Header", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Inactive {
            get {
                return ResourceManager.GetString("AddUserDialog_Inactive", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidEmail {
            get {
                return ResourceManager.GetString("AddUserDialog_InvalidEmail", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidFirstName {
            get {
                return ResourceManager.GetString("AddUserDialog_InvalidFirstName", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidLastName {
            get {
                return ResourceManager.GetString("AddUserDialog_InvalidLastName", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidPhoneNumberExt {
            get {
                return ResourceManager.GetString("AddUserDialog_InvalidPhoneNumberExt", resourceCulture);
            }
        }

        internal static string AddUserDialog_LastName {
            get {
                return ResourceManager.GetString("AddUserDialog_LastName", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcct {
            get {
                return ResourceManager.GetString("AddUserDialog_ResetAcct", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcctSuccess {
            get {
                return ResourceManager.GetString("AddUserDialog_ResetAcctSuccess", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_RestoreUser {
            get {
                return ResourceManager.GetString("AddUserDialog_RestoreUser", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_SaveSuccess {
            get {
                return ResourceManager.GetString("AddUserDialog_SaveSuccess", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ShowInactive {
            get {
                return ResourceManager.GetString("AddUserDialog_ShowInactive", resourceCulture);
            }
        }
        
        internal static string AddUserDialog_TemporaryUsername {
            get {
                return ResourceManager.GetString("AddUserDialog_TemporaryUsername", resourceCulture);
            }
        }
        
        internal static string AppBarInfo_FailToCommunicate {
            get {
                return ResourceManager.GetString("AppBarInfo_FailToCommunicate", resourceCulture);
            }
        }
        
        internal static string AppBarInfo_FailToFindAppBar {
            get {
                return ResourceManager.GetString("AppBarInfo_FailToFindAppBar", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_High {
            get {
                return ResourceManager.GetString("AuthenticationComplexityEnum_High", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Low {
            get {
                return ResourceManager.GetString("AuthenticationComplexityEnum_Low", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Medium {
            get {
                return ResourceManager.GetString("AuthenticationComplexityEnum_Medium", resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_EndTime {
            get {
                return ResourceManager.GetString("BetweenDataTimeDialog_EndTime", resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString("BetweenDataTimeDialog_SelectDateTime", resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_StartTime {
            get {
                return ResourceManager.GetString("BetweenDataTimeDialog_StartTime", resourceCulture);
            }
        }
        
        internal static string BulkCameraConfigForm_AddCamerasCaption {
            get {
                return ResourceManager.GetString("BulkCameraConfigForm_AddCamerasCaption", resourceCulture);
            }
        }
        
        internal static string BulkConfig_BulkConfig {
            get {
                return ResourceManager.GetString("BulkConfig_BulkConfig", resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigSettingsRequired {
            get {
                return ResourceManager.GetString("BulkConfig_ConfigSettingsRequired", resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigureNow {
            get {
                return ResourceManager.GetString("BulkConfig_ConfigureNow", resourceCulture);
            }
        }
        
        internal static string BulkConfig_DestinationDevicesRequired {
            get {
                return ResourceManager.GetString("BulkConfig_DestinationDevicesRequired", resourceCulture);
            }
        }
        
        internal static string BulkConfig_SelectTemplate {
            get {
                return ResourceManager.GetString("BulkConfig_SelectTemplate", resourceCulture);
            }
        }
        
        internal static string BulkConfig_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString("BulkConfig_UnableToLoadConfiguration", resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoDeviceFound {
            get {
                return ResourceManager.GetString("BulkConfigScheduledTaskDialog_NoDeviceFound", resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoSupportedDeviceFound {
            get {
                return ResourceManager.GetString("BulkConfigScheduledTaskDialog_NoSupportedDeviceFound", resourceCulture);
            }
        }
        
        internal static string BulkConfigurationForm_RollBackChanges {
            get {
                return ResourceManager.GetString("BulkConfigurationForm_RollBackChanges", resourceCulture);
            }
        }
        
        internal static string BulkConfigurationForm_RollBackChangesCaption {
            get {
                return ResourceManager.GetString("BulkConfigurationForm_RollBackChangesCaption", resourceCulture);
            }
        }
        
        internal static string Camera_AddingIpCameraOnChannelX {
            get {
                return ResourceManager.GetString("Camera_AddingIpCameraOnChannelX", resourceCulture);
            }
        }
        
        internal static string Camera_AddIpCameraTitleX {
            get {
                return ResourceManager.GetString("Camera_AddIpCameraTitleX", resourceCulture);
            }
        }
        
        internal static string Camera_DeleteAllCamerasFailure {
            get {
                return ResourceManager.GetString("Camera_DeleteAllCamerasFailure", resourceCulture);
            }
        }
        
        internal static string Camera_DeleteAllCamerasFailureCaption {
            get {
                return ResourceManager.GetString("Camera_DeleteAllCamerasFailureCaption", resourceCulture);
            }
        }
        
        internal static string Camera_DeleteIpCameraCaption {
            get {
                return ResourceManager.GetString("Camera_DeleteIpCameraCaption", resourceCulture);
            }
        }
        
        internal static string Camera_DeleteIpCameraWarning {
            get {
                return ResourceManager.GetString("Camera_DeleteIpCameraWarning", resourceCulture);
            }
        }
        
        internal static string Camera_DeletingCamerasFromDevice {
            get {
                return ResourceManager.GetString("Camera_DeletingCamerasFromDevice", resourceCulture);
            }
        }
        
        internal static string Camera_DeletingCamerasFromDeviceCaption {
            get {
                return ResourceManager.GetString("Camera_DeletingCamerasFromDeviceCaption", resourceCulture);
            }
        }
        
        internal static string Camera_IpCamerasAddedSuccessfully {
            get {
                return ResourceManager.GetString("Camera_IpCamerasAddedSuccessfully", resourceCulture);
            }
        }
        
        internal static string Camera_MaxIpCamerasReachedX {
            get {
                return ResourceManager.GetString("Camera_MaxIpCamerasReachedX", resourceCulture);
            }
        }
        
        internal static string Camera_RevertingIpCameraAdd {
            get {
                return ResourceManager.GetString("Camera_RevertingIpCameraAdd", resourceCulture);
            }
        }
        
        internal static string Camera_WarningDeleteCameraCaption {
            get {
                return ResourceManager.GetString("Camera_WarningDeleteCameraCaption", resourceCulture);
            }
        }
        
        internal static string Camera_WarningDeleteCameraDescription {
            get {
                return ResourceManager.GetString("Camera_WarningDeleteCameraDescription", resourceCulture);
            }
        }
        
        internal static string CameraConfiguration_CameraConfigurationRequiredForReconnect {
            get {
                return ResourceManager.GetString("CameraConfiguration_CameraConfigurationRequiredForReconnect", resourceCulture);
            }
        }
        
        internal static string CameraConfiguration_SavingConfiguration {
            get {
                return ResourceManager.GetString("CameraConfiguration_SavingConfiguration", resourceCulture);
            }
        }
        
        internal static string CameraNotFound {
            get {
                return ResourceManager.GetString("CameraNotFound", resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraAlreadyExistWarning {
            get {
                return ResourceManager.GetString("CameraSequence_CameraAlreadyExistWarning", resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraSequenceRefNotUnique {
            get {
                return ResourceManager.GetString("CameraSequence_CameraSequenceRefNotUnique", resourceCulture);
            }
        }
        
        internal static string Capabilities_Capability {
            get {
                return ResourceManager.GetString("Capabilities_Capability", resourceCulture);
            }
        }
        
        internal static string Capabilities_DeviceControl {
            get {
                return ResourceManager.GetString("Capabilities_DeviceControl", resourceCulture);
            }
        }
        
        internal static string Capabilities_Supported {
            get {
                return ResourceManager.GetString("Capabilities_Supported", resourceCulture);
            }
        }
        
        internal static string Caps_Title {
            get {
                return ResourceManager.GetString("Caps_Title", resourceCulture);
            }
        }
        
        internal static string CapsBlackWhiteOrColorVideoSelection {
            get {
                return ResourceManager.GetString("CapsBlackWhiteOrColorVideoSelection", resourceCulture);
            }
        }
        
        internal static string CapsCameraControl {
            get {
                return ResourceManager.GetString("CapsCameraControl", resourceCulture);
            }
        }
        
        internal static string CapsCameraLoadPreset {
            get {
                return ResourceManager.GetString("CapsCameraLoadPreset", resourceCulture);
            }
        }
        
        internal static string CapsCameraPan {
            get {
                return ResourceManager.GetString("CapsCameraPan", resourceCulture);
            }
        }
        
        internal static string CapsCameraSavePreset {
            get {
                return ResourceManager.GetString("CapsCameraSavePreset", resourceCulture);
            }
        }
        
        internal static string CapsCameraTilt {
            get {
                return ResourceManager.GetString("CapsCameraTilt", resourceCulture);
            }
        }
        
        internal static string CapsDownloadVideo {
            get {
                return ResourceManager.GetString("CapsDownloadVideo", resourceCulture);
            }
        }
        
        internal static string CapsDualStream {
            get {
                return ResourceManager.GetString("CapsDualStream", resourceCulture);
            }
        }
        
        internal static string CapsDVRControl {
            get {
                return ResourceManager.GetString("CapsDVRControl", resourceCulture);
            }
        }
        
        internal static string CapsEventSearch {
            get {
                return ResourceManager.GetString("CapsEventSearch", resourceCulture);
            }
        }
        
        internal static string CapsFastForwardRecorded {
            get {
                return ResourceManager.GetString("CapsFastForwardRecorded", resourceCulture);
            }
        }
        
        internal static string CapsFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString("CapsFrameAdvanceRecorded", resourceCulture);
            }
        }
        
        internal static string CapsFrameReverseRecorded {
            get {
                return ResourceManager.GetString("CapsFrameReverseRecorded", resourceCulture);
            }
        }
        
        internal static string CapsGetDiskAnalysis {
            get {
                return ResourceManager.GetString("CapsGetDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string CapsGetDVRAdvancedDiagnostics {
            get {
                return ResourceManager.GetString("CapsGetDVRAdvancedDiagnostics", resourceCulture);
            }
        }
        
        internal static string CapsGetDVRConfiguration {
            get {
                return ResourceManager.GetString("CapsGetDVRConfiguration", resourceCulture);
            }
        }
        
        internal static string CapsGetDVRDiagnostics {
            get {
                return ResourceManager.GetString("CapsGetDVRDiagnostics", resourceCulture);
            }
        }
        
        internal static string CapsHighLowBandwidth {
            get {
                return ResourceManager.GetString("CapsHighLowBandwidth", resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcp {
            get {
                return ResourceManager.GetString("CapsMpeg4ReverseTcp", resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcpIframe {
            get {
                return ResourceManager.GetString("CapsMpeg4ReverseTcpIframe", resourceCulture);
            }
        }
        
        internal static string CapsMpeg4Udp {
            get {
                return ResourceManager.GetString("CapsMpeg4Udp", resourceCulture);
            }
        }
        
        internal static string CapsNotifyOnAsyncronousEvents {
            get {
                return ResourceManager.GetString("CapsNotifyOnAsyncronousEvents", resourceCulture);
            }
        }
        
        internal static string CapsPauseLive {
            get {
                return ResourceManager.GetString("CapsPauseLive", resourceCulture);
            }
        }
        
        internal static string CapsPauseRecorded {
            get {
                return ResourceManager.GetString("CapsPauseRecorded", resourceCulture);
            }
        }
        
        internal static string CapsPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString("CapsPlaybackSpeedRecorded", resourceCulture);
            }
        }
        
        internal static string CapsPlayLive {
            get {
                return ResourceManager.GetString("CapsPlayLive", resourceCulture);
            }
        }
        
        internal static string CapsPlayRecorded {
            get {
                return ResourceManager.GetString("CapsPlayRecorded", resourceCulture);
            }
        }
        
        internal static string CapsRewindRecorded {
            get {
                return ResourceManager.GetString("CapsRewindRecorded", resourceCulture);
            }
        }
        
        internal static string CapsSearchPointOfSaleText {
            get {
                return ResourceManager.GetString("CapsSearchPointOfSaleText", resourceCulture);
            }
        }
        
        internal static string CapsSeek {
            get {
                return ResourceManager.GetString("CapsSeek", resourceCulture);
            }
        }
        
        internal static string CapsSetDVRConfiguration {
            get {
                return ResourceManager.GetString("CapsSetDVRConfiguration", resourceCulture);
            }
        }
        
        internal static string CapsSnapshotMPEG4 {
            get {
                return ResourceManager.GetString("CapsSnapshotMPEG4", resourceCulture);
            }
        }
        
        internal static string CapsSnapshotWaveletWavejet {
            get {
                return ResourceManager.GetString("CapsSnapshotWaveletWavejet", resourceCulture);
            }
        }
        
        internal static string CapsStopLive {
            get {
                return ResourceManager.GetString("CapsStopLive", resourceCulture);
            }
        }
    }
}
