namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A localized string table class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Text_hu {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text_hu() {
        }
        
        /// <summary>
        ///   Visszaadja a gyorsítótárazott ResourceManager példányt, amelyet ez az osztály használ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_hu", typeof(Text_hu).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Lecseréli a jelenlegi szál aktuális CurrentUICulture tulajdonságát
        ///   az összes erőforrás-kereső erőforrásának hozzárendelésével erre az elhelyezett osztályra.
        /// </summary>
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
                return ResourceManager.GetString(a.b.dtb(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString(a.b.dtc(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_EULA {
            get {
                return ResourceManager.GetString(a.b.dtd(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_TabHeader {
            get {
                return ResourceManager.GetString(a.b.dte(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_UnableToLaunchEULA {
            get {
                return ResourceManager.GetString(a.b.dtf(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Body {
            get {
                return ResourceManager.GetString(a.b.dtg(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_DownloadUrl {
            get {
                return ResourceManager.GetString(a.b.dth(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Subject {
            get {
                return ResourceManager.GetString(a.b.dti(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_UnableToSendActivationEmail {
            get {
                return ResourceManager.GetString(a.b.dtj(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_AddCustomView {
            get {
                return ResourceManager.GetString(a.b.dtk(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_MissingViewName {
            get {
                return ResourceManager.GetString(a.b.dtl(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_RenameCustomView {
            get {
                return ResourceManager.GetString(a.b.dtm(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceAddress {
            get {
                return ResourceManager.GetString(a.b.dtn(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceTitle {
            get {
                return ResourceManager.GetString(a.b.dto(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceType {
            get {
                return ResourceManager.GetString(a.b.dtp(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_EthernetPassword {
            get {
                return ResourceManager.GetString(a.b.dtq(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidConnectionType {
            get {
                return ResourceManager.GetString(a.b.dtr(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.dts(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceType {
            get {
                return ResourceManager.GetString(a.b.dtt(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_IPCameras {
            get {
                return ResourceManager.GetString(a.b.dtu(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Port {
            get {
                return ResourceManager.GetString(a.b.dtv(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_PortNumberMustBeAnInteger {
            get {
                return ResourceManager.GetString(a.b.dtw(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_StreamingType {
            get {
                return ResourceManager.GetString(a.b.dtx(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_UnsupportedFirmware {
            get {
                return ResourceManager.GetString(a.b.dty(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Username {
            get {
                return ResourceManager.GetString(a.b.dtz(), resourceCulture);
            }
        }
        
        internal static string AddDeviceOffLineLabel {
            get {
                return ResourceManager.GetString(a.b.dua(), resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_FavoriteExist {
            get {
                return ResourceManager.GetString(a.b.dub(), resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_RenameFavorite {
            get {
                return ResourceManager.GetString(a.b.duc(), resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_Title {
            get {
                return ResourceManager.GetString(a.b.dud(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_ConnectionPriorityMustBeNumeric {
            get {
                return ResourceManager.GetString(a.b.due(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_GroupNameIsNotUnique {
            get {
                return ResourceManager.GetString(a.b.duf(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_MissingGroupName {
            get {
                return ResourceManager.GetString(a.b.dug(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_CancelAddCaption {
            get {
                return ResourceManager.GetString(a.b.duh(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_CancelAddMsg {
            get {
                return ResourceManager.GetString(a.b.dui(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_DeletedAllCamerasMessage {
            get {
                return ResourceManager.GetString(a.b.duj(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_UnableToPingCaption {
            get {
                return ResourceManager.GetString(a.b.duk(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraForm_UnableToPingMsg {
            get {
                return ResourceManager.GetString(a.b.dul(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_InvalidFormValues {
            get {
                return ResourceManager.GetString(a.b.dum(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_InvalidFormValuesCaption {
            get {
                return ResourceManager.GetString(a.b.dun(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_NextCamera {
            get {
                return ResourceManager.GetString(a.b.duo(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormButton_Save {
            get {
                return ResourceManager.GetString(a.b.dup(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormGroup_Camera {
            get {
                return ResourceManager.GetString(a.b.duq(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormGroup_Connection {
            get {
                return ResourceManager.GetString(a.b.dur(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_CameraName {
            get {
                return ResourceManager.GetString(a.b.dus(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_IP_Address {
            get {
                return ResourceManager.GetString(a.b.dut(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Manufacturer {
            get {
                return ResourceManager.GetString(a.b.duu(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Model {
            get {
                return ResourceManager.GetString(a.b.duv(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Password {
            get {
                return ResourceManager.GetString(a.b.duw(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Type {
            get {
                return ResourceManager.GetString(a.b.dux(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormLabel_Username {
            get {
                return ResourceManager.GetString(a.b.duy(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsg {
            get {
                return ResourceManager.GetString(a.b.duz(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsgCaption {
            get {
                return ResourceManager.GetString(a.b.dva(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraFormMaxCamerasMsgDetailed {
            get {
                return ResourceManager.GetString(a.b.dvb(), resourceCulture);
            }
        }
        
        internal static string AddIPCameraPanelLabel_SavingConfiguration {
            get {
                return ResourceManager.GetString(a.b.dvc(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_AddressBook {
            get {
                return ResourceManager.GetString(a.b.dvd(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_CompletedMessageFormat {
            get {
                return ResourceManager.GetString(a.b.dve(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_FileToImport {
            get {
                return ResourceManager.GetString(a.b.dvf(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_Import {
            get {
                return ResourceManager.GetString(a.b.dvg(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_IncorrectDeviceType {
            get {
                return ResourceManager.GetString(a.b.dvh(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidCameraQty {
            get {
                return ResourceManager.GetString(a.b.dvi(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidIp {
            get {
                return ResourceManager.GetString(a.b.dvj(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidListenPort {
            get {
                return ResourceManager.GetString(a.b.dvk(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_MaxConnectionsReached {
            get {
                return ResourceManager.GetString(a.b.dvl(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressMessageFormat5 {
            get {
                return ResourceManager.GetString(a.b.dvm(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressTitle {
            get {
                return ResourceManager.GetString(a.b.dvn(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_StartMessage {
            get {
                return ResourceManager.GetString(a.b.dvo(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.dvp(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_TotalImportLineFormat1 {
            get {
                return ResourceManager.GetString(a.b.dvq(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToConnect {
            get {
                return ResourceManager.GetString(a.b.dvr(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToParse {
            get {
                return ResourceManager.GetString(a.b.dvs(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnsupportedAddr {
            get {
                return ResourceManager.GetString(a.b.dvt(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.dvu(), resourceCulture);
            }
        }
        
        internal static string AddressBookImporter_ImportFolderName {
            get {
                return ResourceManager.GetString(a.b.dvv(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_DuplicateDeviceTitle {
            get {
                return ResourceManager.GetString(a.b.dvw(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Error {
            get {
                return ResourceManager.GetString(a.b.dvx(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithMultipleSuccessfulImport {
            get {
                return ResourceManager.GetString(a.b.dvy(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString(a.b.dvz(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithOneSuccessfulImport {
            get {
                return ResourceManager.GetString(a.b.dwa(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Export {
            get {
                return ResourceManager.GetString(a.b.dwb(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_FormTitle {
            get {
                return ResourceManager.GetString(a.b.dwc(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Input {
            get {
                return ResourceManager.GetString(a.b.dwd(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_IP {
            get {
                return ResourceManager.GetString(a.b.dwe(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_UnitType {
            get {
                return ResourceManager.GetString(a.b.dwf(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Active {
            get {
                return ResourceManager.GetString(a.b.dwg(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Comments {
            get {
                return ResourceManager.GetString(a.b.dwh(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDelete {
            get {
                return ResourceManager.GetString(a.b.dwi(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDeleteAdminAccount {
            get {
                return ResourceManager.GetString(a.b.dwj(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmRestore {
            get {
                return ResourceManager.GetString(a.b.dwk(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_EffectivePriority {
            get {
                return ResourceManager.GetString(a.b.dwl(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Email {
            get {
                return ResourceManager.GetString(a.b.dwm(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_FirstName {
            get {
                return ResourceManager.GetString(a.b.dwn(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Header {
            get {
                return ResourceManager.GetString(a.b.dwo(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Inactive {
            get {
                return ResourceManager.GetString(a.b.dwp(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidEmail {
            get {
                return ResourceManager.GetString(a.b.dwq(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidFirstName {
            get {
                return ResourceManager.GetString(a.b.dwr(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidLastName {
            get {
                return ResourceManager.GetString(a.b.dws(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidPhoneNumberExt {
            get {
                return ResourceManager.GetString(a.b.dwt(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_LastName {
            get {
                return ResourceManager.GetString(a.b.dwu(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcct {
            get {
                return ResourceManager.GetString(a.b.dwv(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcctSuccess {
            get {
                return ResourceManager.GetString(a.b.dww(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_RestoreUser {
            get {
                return ResourceManager.GetString(a.b.dwx(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_SaveSuccess {
            get {
                return ResourceManager.GetString(a.b.dwy(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ShowInactive {
            get {
                return ResourceManager.GetString(a.b.dwz(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_TemporaryUsername {
            get {
                return ResourceManager.GetString(a.b.dxa(), resourceCulture);
            }
        }
        
        internal static string AppBarInfo_FailToCommunicate {
            get {
                return ResourceManager.GetString(a.b.dxb(), resourceCulture);
            }
        }
        
        internal static string AppBarInfo_FailToFindAppBar {
            get {
                return ResourceManager.GetString(a.b.dxc(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_High {
            get {
                return ResourceManager.GetString(a.b.dxd(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Low {
            get {
                return ResourceManager.GetString(a.b.dxe(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Medium {
            get {
                return ResourceManager.GetString(a.b.dxf(), resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_EndTime {
            get {
                return ResourceManager.GetString(a.b.dxg(), resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(a.b.dxh(), resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_StartTime {
            get {
                return ResourceManager.GetString(a.b.dxi(), resourceCulture);
            }
        }
        
        internal static string BulkCameraConfigForm_AddCamerasCaption {
            get {
                return ResourceManager.GetString(a.b.dxj(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_BulkConfig {
            get {
                return ResourceManager.GetString(a.b.dxk(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigSettingsRequired {
            get {
                return ResourceManager.GetString(a.b.dxl(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigureNow {
            get {
                return ResourceManager.GetString(a.b.dxm(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_DestinationDevicesRequired {
            get {
                return ResourceManager.GetString(a.b.dxn(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_SelectTemplate {
            get {
                return ResourceManager.GetString(a.b.dxo(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString(a.b.dxp(), resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoDeviceFound {
            get {
                return ResourceManager.GetString(a.b.dxq(), resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoSupportedDeviceFound {
            get {
                return ResourceManager.GetString(a.b.dxr(), resourceCulture);
            }
        }
        
        internal static string BulkConfigurationForm_RollBackChanges {
            get {
                return ResourceManager.GetString(a.b.dxs(), resourceCulture);
            }
        }
        
        internal static string BulkConfigurationForm_RollBackChangesCaption {
            get {
                return ResourceManager.GetString(a.b.dxt(), resourceCulture);
            }
        }
        
        internal static string Camera_AddingIpCameraOnChannelX {
            get {
                return ResourceManager.GetString(a.b.dxu(), resourceCulture);
            }
        }
        
        internal static string Camera_AddIpCameraTitleX {
            get {
                return ResourceManager.GetString(a.b.dxv(), resourceCulture);
            }
        }
        
        internal static string Camera_DeleteAllCamerasFailure {
            get {
                return ResourceManager.GetString(a.b.dxw(), resourceCulture);
            }
        }
        
        internal static string Camera_DeleteAllCamerasFailureCaption {
            get {
                return ResourceManager.GetString(a.b.dxx(), resourceCulture);
            }
        }
        
        internal static string Camera_DeleteIpCameraCaption {
            get {
                return ResourceManager.GetString(a.b.dxy(), resourceCulture);
            }
        }
        
        internal static string Camera_DeleteIpCameraWarning {
            get {
                return ResourceManager.GetString(a.b.dxz(), resourceCulture);
            }
        }
        
        internal static string Camera_DeletingCamerasFromDevice {
            get {
                return ResourceManager.GetString(a.b.dya(), resourceCulture);
            }
        }
        
        internal static string Camera_DeletingCamerasFromDeviceCaption {
            get {
                return ResourceManager.GetString(a.b.dyb(), resourceCulture);
            }
        }
        
        internal static string Camera_IpCamerasAddedSuccessfully {
            get {
                return ResourceManager.GetString(a.b.dyc(), resourceCulture);
            }
        }
        
        internal static string Camera_MaxIpCamerasReachedX {
            get {
                return ResourceManager.GetString(a.b.dyd(), resourceCulture);
            }
        }
        
        internal static string Camera_RevertingIpCameraAdd {
            get {
                return ResourceManager.GetString(a.b.dye(), resourceCulture);
            }
        }
        
        internal static string Camera_WarningDeleteCameraCaption {
            get {
                return ResourceManager.GetString(a.b.dyf(), resourceCulture);
            }
        }
        
        internal static string Camera_WarningDeleteCameraDescription {
            get {
                return ResourceManager.GetString(a.b.dyg(), resourceCulture);
            }
        }
        
        internal static string CameraConfiguration_CameraConfigurationRequiredForReconnect {
            get {
                return ResourceManager.GetString(a.b.dyh(), resourceCulture);
            }
        }
        
        internal static string CameraConfiguration_SavingConfiguration {
            get {
                return ResourceManager.GetString(a.b.dyi(), resourceCulture);
            }
        }
        
        internal static string CameraNotFound {
            get {
                return ResourceManager.GetString(a.b.dyj(), resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraAlreadyExistWarning {
            get {
                return ResourceManager.GetString(a.b.hwj(), resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraSequenceRefNotUnique {
            get {
                return ResourceManager.GetString(a.b.hwk(), resourceCulture);
            }
        }
        
        internal static string Capabilities_Capability {
            get {
                return ResourceManager.GetString(a.b.dyk(), resourceCulture);
            }
        }
        
        internal static string Capabilities_DeviceControl {
            get {
                return ResourceManager.GetString(a.b.dyl(), resourceCulture);
            }
        }
        
        internal static string Capabilities_Supported {
            get {
                return ResourceManager.GetString(a.b.dym(), resourceCulture);
            }
        }
        
        internal static string Caps_Title {
            get {
                return ResourceManager.GetString(a.b.dyn(), resourceCulture);
            }
        }
        
        internal static string CapsBlackWhiteOrColorVideoSelection {
            get {
                return ResourceManager.GetString(a.b.dyo(), resourceCulture);
            }
        }
        
        internal static string CapsCameraControl {
            get {
                return ResourceManager.GetString(a.b.dyp(), resourceCulture);
            }
        }
        
        internal static string CapsCameraLoadPreset {
            get {
                return ResourceManager.GetString(a.b.dyq(), resourceCulture);
            }
        }
        
        internal static string CapsCameraPan {
            get {
                return ResourceManager.GetString(a.b.dyr(), resourceCulture);
            }
        }
        
        internal static string CapsCameraSavePreset {
            get {
                return ResourceManager.GetString(a.b.dys(), resourceCulture);
            }
        }
        
        internal static string CapsCameraTilt {
            get {
                return ResourceManager.GetString(a.b.dyt(), resourceCulture);
            }
        }
        
        internal static string CapsDownloadVideo {
            get {
                return ResourceManager.GetString(a.b.dyu(), resourceCulture);
            }
        }
        
        internal static string CapsDualStream {
            get {
                return ResourceManager.GetString(a.b.dyv(), resourceCulture);
            }
        }
        
        internal static string CapsDVRControl {
            get {
                return ResourceManager.GetString(a.b.dyw(), resourceCulture);
            }
        }
        
        internal static string CapsEventSearch {
            get {
                return ResourceManager.GetString(a.b.dyx(), resourceCulture);
            }
        }
        
        internal static string CapsFastForwardRecorded {
            get {
                return ResourceManager.GetString(a.b.dyy(), resourceCulture);
            }
        }
        
        internal static string CapsFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString(a.b.dyz(), resourceCulture);
            }
        }
        
        internal static string CapsFrameReverseRecorded {
            get {
                return ResourceManager.GetString(a.b.dza(), resourceCulture);
            }
        }
        
        internal static string CapsGetDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.dzb(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRAdvancedDiagnostics {
            get {
                return ResourceManager.GetString(a.b.dzc(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRConfiguration {
            get {
                return ResourceManager.GetString(a.b.dzd(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRDiagnostics {
            get {
                return ResourceManager.GetString(a.b.dze(), resourceCulture);
            }
        }
        
        internal static string CapsHighLowBandwidth {
            get {
                return ResourceManager.GetString(a.b.dzf(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcp {
            get {
                return ResourceManager.GetString(a.b.dzg(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcpIframe {
            get {
                return ResourceManager.GetString(a.b.dzh(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4Udp {
            get {
                return ResourceManager.GetString(a.b.dzi(), resourceCulture);
            }
        }
        
        internal static string CapsNotifyOnAsyncronousEvents {
            get {
                return ResourceManager.GetString(a.b.dzj(), resourceCulture);
            }
        }
        
        internal static string CapsPauseLive {
            get {
                return ResourceManager.GetString(a.b.dzk(), resourceCulture);
            }
        }
        
        internal static string CapsPauseRecorded {
            get {
                return ResourceManager.GetString(a.b.dzl(), resourceCulture);
            }
        }
        
        internal static string CapsPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString(a.b.dzm(), resourceCulture);
            }
        }
        
        internal static string CapsPlayLive {
            get {
                return ResourceManager.GetString(a.b.dzn(), resourceCulture);
            }
        }
        
        internal static string CapsPlayRecorded {
            get {
                return ResourceManager.GetString(a.b.dzo(), resourceCulture);
            }
        }
        
        internal static string CapsRewindRecorded {
            get {
                return ResourceManager.GetString(a.b.dzp(), resourceCulture);
            }
        }
        
        internal static string CapsSearchPointOfSaleText {
            get {
                return ResourceManager.GetString(a.b.dzq(), resourceCulture);
            }
        }
        
        internal static string CapsSeek {
            get {
                return ResourceManager.GetString(a.b.dzr(), resourceCulture);
            }
        }
        
        internal static string CapsSetDVRConfiguration {
            get {
                return ResourceManager.GetString(a.b.dzs(), resourceCulture);
            }
        }
        
        internal static string CapsSnapshotMPEG4 {
            get {
                return ResourceManager.GetString(a.b.dzt(), resourceCulture);
            }
        }
        
        internal static string CapsSnapshotWaveletWavejet {
            get {
                return ResourceManager.GetString(a.b.dzu(), resourceCulture);
            }
        }
        
        internal static string CapsStopLive {
            get {
                return ResourceManager.GetString(a.b.dzv(), resourceCulture);
            }
        }
        
        internal static string CapsStopRecorded {
            get {
                return ResourceManager.GetString(a.b.dzw(), resourceCulture);
            }
        }
        
        internal static string CapsVideoControl {
            get {
                return ResourceManager.GetString(a.b.dzx(), resourceCulture);
            }
        }
        
        internal static string CapsWaveletWavejet {
            get {
                return ResourceManager.GetString(a.b.dzy(), resourceCulture);
            }
        }
        
        internal static string CollectorItem_RecordingInProgress {
            get {
                return ResourceManager.GetString(a.b.dzz(), resourceCulture);
            }
        }
        
        internal static string CollectorItem_SizeToolTip {
            get {
                return ResourceManager.GetString(a.b.eaa(), resourceCulture);
            }
        }
        
        internal static string CollectorItemVideoClip_StartTimeMustLessEndime {
            get {
                return ResourceManager.GetString(a.b.eab(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString(a.b.er(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString(a.b.et(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes2 {
            get {
                return ResourceManager.GetString(a.b.eac(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CannotFindFollowingStandaloneFiles {
            get {
                return ResourceManager.GetString(a.b.ead(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString(a.b.ey(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString(a.b.ez(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString(a.b.fa(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Export {
            get {
                return ResourceManager.GetString(a.b.eae(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_FreeSpaceWarning {
            get {
                return ResourceManager.GetString(a.b.eaf(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString(a.b.fc(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LegacyVideoWarning {
            get {
                return ResourceManager.GetString(a.b.eag(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LocalRecord {
            get {
                return ResourceManager.GetString(a.b.eah(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString(a.b.fg(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PlayerFilesNotFound {
            get {
                return ResourceManager.GetString(a.b.eai(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PleaseSelectDestinationFolder {
            get {
                return ResourceManager.GetString(a.b.eaj(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RenameThumbnail {
            get {
                return ResourceManager.GetString(a.b.eak(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RenameThumbnailItem {
            get {
                return ResourceManager.GetString(a.b.eal(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ScheduledSucessful {
            get {
                return ResourceManager.GetString(a.b.eam(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_SelectAll {
            get {
                return ResourceManager.GetString(a.b.ean(), resourceCulture);
            }
        }
    }
}
