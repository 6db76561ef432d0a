namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   Una classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e molto altro.
    /// </summary>
    // Questa classe viene generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un nome di associazione, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Standard_it {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Standard_it() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Standard_it", typeof(Standard_it).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse tramite questa classe di risorse fortemente tipizzata.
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
        
        internal static string CapsStopRecorded {
            get {
                return ResourceManager.GetString("CapsStopRecorded", resourceCulture);
            }
        }
        
        internal static string CapsVideoControl {
            get {
                return ResourceManager.GetString("CapsVideoControl", resourceCulture);
            }
        }
        
        internal static string CapsWaveletWavejet {
            get {
                return ResourceManager.GetString("CapsWaveletWavejet", resourceCulture);
            }
        }
        
        internal static string CollectorItem_RecordingInProgress {
            get {
                return ResourceManager.GetString("CollectorItem_RecordingInProgress", resourceCulture);
            }
        }
        
        internal static string CollectorItem_SizeToolTip {
            get {
                return ResourceManager.GetString("CollectorItem_SizeToolTip", resourceCulture);
            }
        }
        
        internal static string CollectorItemVideoClip_StartTimeMustLessEndime {
            get {
                return ResourceManager.GetString("CollectorItemVideoClip_StartTimeMustLessEndime", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes2 {
            get {
                return ResourceManager.GetString("CollectorPanel_Bytes2", resourceCulture);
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
        
        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString("CollectorPanel_Estimated", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Export {
            get {
                return ResourceManager.GetString("CollectorPanel_Export", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_FreeSpaceWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_FreeSpaceWarning", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_IncludeStandalonePlayer", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LegacyVideoWarning {
            get {
                return ResourceManager.GetString("CollectorPanel_LegacyVideoWarning", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LocalRecord {
            get {
                return ResourceManager.GetString("CollectorPanel_LocalRecord", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_MissingTargetFolder", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PlayerFilesNotFound {
            get {
                return ResourceManager.GetString("CollectorPanel_PlayerFilesNotFound", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PleaseSelectDestinationFolder {
            get {
                return ResourceManager.GetString("CollectorPanel_PleaseSelectDestinationFolder", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ScheduledSucessful {
            get {
                return ResourceManager.GetString("CollectorPanel_ScheduledSucessful", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_SelectAll {
            get {
                return ResourceManager.GetString("CollectorPanel_SelectAll", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString("CollectorPanel_TargetFolderAccessDenied", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString("CollectorPanel_TotalSize", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayer", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                return ResourceManager.GetString("CollectorPanel_UnableToExportStandAlonePlayerExists", resourceCulture);
            }
        }
        
        internal static string Common_Add {
            get {
                return ResourceManager.GetString("Common_Add", resourceCulture);
            }
        }
        
        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString("Common_AddCameraSequence", resourceCulture);
            }
        }
        
        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString("Common_AddDevice", resourceCulture);
            }
        }
        
        internal static string Common_AddDot {
            get {
                return ResourceManager.GetString("Common_AddDot", resourceCulture);
            }
        }
        
        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString("Common_AddFolder", resourceCulture);
            }
        }
        
        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString("Common_AddGroup", resourceCulture);
            }
        }
        
        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString("Common_AddUser", resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("Common_Alarm", resourceCulture);
            }
        }
        
        internal static string Common_Allow {
            get {
                return ResourceManager.GetString("Common_Allow", resourceCulture);
            }
        }
        
        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString("Common_BackupDatabase", resourceCulture);
            }
        }
        
        internal static string Common_BetweenTwoValues {
            get {
                return ResourceManager.GetString("Common_BetweenTwoValues", resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("Common_Browse", resourceCulture);
            }
        }
        
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString("Common_Camera", resourceCulture);
            }
        }
        
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("Common_Cancel", resourceCulture);
            }
        }
        
        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString("Common_ChallengeAnswer", resourceCulture);
            }
        }
        
        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString("Common_ChallengeQuestion", resourceCulture);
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
        
        internal static string Common_CommaAndSpace {
            get {
                return ResourceManager.GetString("Common_CommaAndSpace", resourceCulture);
            }
        }
        
        internal static string Common_CommaSymbol {
            get {
                return ResourceManager.GetString("Common_CommaSymbol", resourceCulture);
            }
        }
        
        internal static string Common_Connection {
            get {
                return ResourceManager.GetString("Common_Connection", resourceCulture);
            }
        }
        
        internal static string Common_Copy {
            get {
                return ResourceManager.GetString("Common_Copy", resourceCulture);
            }
        }
        
        internal static string Common_Date {
            get {
                return ResourceManager.GetString("Common_Date", resourceCulture);
            }
        }
        
        internal static string Common_Day {
            get {
                return ResourceManager.GetString("Common_Day", resourceCulture);
            }
        }
        
        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                return ResourceManager.GetString("Common_DaylightSavings_UnsupportedTime", resourceCulture);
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
        
        internal static string Common_Deny {
            get {
                return ResourceManager.GetString("Common_Deny", resourceCulture);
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
    }
}
