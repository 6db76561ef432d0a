namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Standard_ru {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Standard_ru() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Standard_ru", typeof(Standard_ru).Assembly);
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
                return ResourceManager.GetString(ResourceKeys.Names.AboutTabPage_About(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_AcrobatReaderNotInstalledException {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AboutTabPage_AcrobatReaderNotInstalledException(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_EULA {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AboutTabPage_EULA(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_TabHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AboutTabPage_TabHeader(), resourceCulture);
            }
        }
        
        internal static string AboutTabPage_UnableToLaunchEULA {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AboutTabPage_UnableToLaunchEULA(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Body {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ActivationEmail_Body(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_DownloadUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ActivationEmail_DownloadUrl(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_Subject {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ActivationEmail_Subject(), resourceCulture);
            }
        }
        
        internal static string ActivationEmail_UnableToSendActivationEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ActivationEmail_UnableToSendActivationEmail(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_AddCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddCustomViewDialog_AddCustomView(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_MissingViewName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddCustomViewDialog_MissingViewName(), resourceCulture);
            }
        }
        
        internal static string AddCustomViewDialog_RenameCustomView {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddCustomViewDialog_RenameCustomView(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_DeviceAddress(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_DeviceTitle(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_DeviceType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_DeviceType(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_EthernetPassword {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_EthernetPassword(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidConnectionType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_InvalidConnectionType(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_InvalidDeviceAddress(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_InvalidDeviceType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_InvalidDeviceType(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_IPCameras {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_IPCameras(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Port {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_Port(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_PortNumberMustBeAnInteger {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_PortNumberMustBeAnInteger(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_StreamingType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_StreamingType(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_UnsupportedFirmware {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_UnsupportedFirmware(), resourceCulture);
            }
        }
        
        internal static string AddDeviceDialog_Username {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddDeviceDialog_Username(), resourceCulture);
            }
        }

        internal static string AddFavoriteDialog_FavoriteExist {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddFavoriteDialog_FavoriteExist(), resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_RenameFavorite {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddFavoriteDialog_RenameFavorite(), resourceCulture);
            }
        }
        
        internal static string AddFavoriteDialog_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddFavoriteDialog_Title(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_ConnectionPriorityMustBeNumeric {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddGroupDialog_ConnectionPriorityMustBeNumeric(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_GroupNameIsNotUnique {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddGroupDialog_GroupNameIsNotUnique(), resourceCulture);
            }
        }
        
        internal static string AddGroupDialog_MissingGroupName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddGroupDialog_MissingGroupName(), resourceCulture);
            }
        }

        internal static string AddressBookImport_AddressBook {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_AddressBook(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_CompletedMessageFormat {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_CompletedMessageFormat(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_FileToImport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_FileToImport(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_Import {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_Import(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_IncorrectDeviceType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_IncorrectDeviceType(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidCameraQty {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_InvalidCameraQty(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidIp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_InvalidIp(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_InvalidListenPort {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_InvalidListenPort(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_MaxConnectionsReached {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_MaxConnectionsReached(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressMessageFormat5 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_ProgressMessageFormat5(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_ProgressTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_ProgressTitle(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_StartMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_StartMessage(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_SymNav_DeviceTypeNotSupported(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_TotalImportLineFormat1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_TotalImportLineFormat1(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToConnect {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_UnableToConnect(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnableToParse {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_UnableToParse(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_UnsupportedAddr {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_UnsupportedAddr(), resourceCulture);
            }
        }
        
        internal static string AddressBookImport_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImport_WaveReader_DeviceTypeNotSupported(), resourceCulture);
            }
        }

        internal static string AddressBookImporter_ImportFolderName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImporter_ImportFolderName(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_DuplicateDeviceTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_DuplicateDeviceTitle(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_Error(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithMultipleSuccessfulImport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_ErrorWithMultipleSuccessfulImport(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_ErrorWithNoSuccessfulImport(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_ErrorWithOneSuccessfulImport {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_ErrorWithOneSuccessfulImport(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Export {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_Export(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_FormTitle(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_Input {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_Input(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_IP {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_IP(), resourceCulture);
            }
        }
        
        internal static string AddressBookImportErrorDialog_UnitType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddressBookImportErrorDialog_UnitType(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Active {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_Active(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Comments {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_Comments(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDelete {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ConfirmDelete(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmDeleteAdminAccount {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ConfirmDeleteAdminAccount(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ConfirmRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ConfirmRestore(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_EffectivePriority {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_EffectivePriority(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Email {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_Email(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_FirstName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_FirstName(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Header {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_Header(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_Inactive {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_Inactive(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidEmail {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_InvalidEmail(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidFirstName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_InvalidFirstName(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidLastName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_InvalidLastName(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_InvalidPhoneNumberExt {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_InvalidPhoneNumberExt(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_LastName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_LastName(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcct {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ResetAcct(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ResetAcctSuccess {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ResetAcctSuccess(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_RestoreUser {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_RestoreUser(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_SaveSuccess {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_SaveSuccess(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_ShowInactive {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_ShowInactive(), resourceCulture);
            }
        }
        
        internal static string AddUserDialog_TemporaryUsername {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AddUserDialog_TemporaryUsername(), resourceCulture);
            }
        }

        internal static string AppBarInfo_FailToCommunicate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AppBarInfo_FailToCommunicate(), resourceCulture);
            }
        }
        
        internal static string AppBarInfo_FailToFindAppBar {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AppBarInfo_FailToFindAppBar(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_High {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexityEnum_High(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Low {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexityEnum_Low(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexityEnum_Medium {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexityEnum_Medium(), resourceCulture);
            }
        }

        internal static string BetweenDataTimeDialog_EndTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BetweenDataTimeDialog_EndTime(), resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BetweenDataTimeDialog_SelectDateTime(), resourceCulture);
            }
        }
        
        internal static string BetweenDataTimeDialog_StartTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BetweenDataTimeDialog_StartTime(), resourceCulture);
            }
        }

        internal static string BulkConfig_BulkConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_BulkConfig(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigSettingsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_ConfigSettingsRequired(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_ConfigureNow {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_ConfigureNow(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_DestinationDevicesRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_DestinationDevicesRequired(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_SelectTemplate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_SelectTemplate(), resourceCulture);
            }
        }
        
        internal static string BulkConfig_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfig_UnableToLoadConfiguration(), resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoDeviceFound {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfigScheduledTaskDialog_NoDeviceFound(), resourceCulture);
            }
        }
        
        internal static string BulkConfigScheduledTaskDialog_NoSupportedDeviceFound {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.BulkConfigScheduledTaskDialog_NoSupportedDeviceFound(), resourceCulture);
            }
        }

        internal static string CameraNotFound {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraNotFound(), resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraAlreadyExistWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraSequence_CameraAlreadyExistWarning(), resourceCulture);
            }
        }
        
        internal static string CameraSequence_CameraSequenceRefNotUnique {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraSequence_CameraSequenceRefNotUnique(), resourceCulture);
            }
        }

        internal static string CapsBlackWhiteOrColorVideoSelection {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsBlackWhiteOrColorVideoSelection(), resourceCulture);
            }
        }
        
        internal static string CapsCameraControl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsCameraControl(), resourceCulture);
            }
        }
        
        internal static string CapsCameraLoadPreset {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsCameraLoadPreset(), resourceCulture);
            }
        }
        
        internal static string CapsCameraPan {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsCameraPan(), resourceCulture);
            }
        }
        
        internal static string CapsCameraSavePreset {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsCameraSavePreset(), resourceCulture);
            }
        }
        
        internal static string CapsCameraTilt {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsCameraTilt(), resourceCulture);
            }
        }
        
        internal static string CapsDownloadVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsDownloadVideo(), resourceCulture);
            }
        }

        internal static string CapsDVRControl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsDVRControl(), resourceCulture);
            }
        }

        internal static string CapsEventSearch {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsEventSearch(), resourceCulture);
            }
        }
        
        internal static string CapsFastForwardRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsFastForwardRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsFrameAdvanceRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsFrameAdvanceRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsFrameReverseRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsFrameReverseRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsGetDiskAnalysis {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsGetDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRAdvancedDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsGetDVRAdvancedDiagnostics(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRConfiguration {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsGetDVRConfiguration(), resourceCulture);
            }
        }
        
        internal static string CapsGetDVRDiagnostics {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsGetDVRDiagnostics(), resourceCulture);
            }
        }
        
        internal static string CapsHighLowBandwidth {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsHighLowBandwidth(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsMpeg4ReverseTcp(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4ReverseTcpIframe {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsMpeg4ReverseTcpIframe(), resourceCulture);
            }
        }
        
        internal static string CapsMpeg4Udp {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsMpeg4Udp(), resourceCulture);
            }
        }
        
        internal static string CapsNotifyOnAsyncronousEvents {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsNotifyOnAsyncronousEvents(), resourceCulture);
            }
        }
        
        internal static string CapsPauseLive {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsPauseLive(), resourceCulture);
            }
        }
        
        internal static string CapsPauseRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsPauseRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsPlaybackSpeedRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsPlaybackSpeedRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsPlayLive {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsPlayLive(), resourceCulture);
            }
        }
        
        internal static string CapsPlayRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsPlayRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsRewindRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsRewindRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsSearchPointOfSaleText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsSearchPointOfSaleText(), resourceCulture);
            }
        }
        
        internal static string CapsSeek {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsSeek(), resourceCulture);
            }
        }
        
        internal static string CapsSetDVRConfiguration {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsSetDVRConfiguration(), resourceCulture);
            }
        }
        
        internal static string CapsSnapshotMPEG4 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsSnapshotMPEG4(), resourceCulture);
            }
        }
        
        internal static string CapsSnapshotWaveletWavejet {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsSnapshotWaveletWavejet(), resourceCulture);
            }
        }
        
        internal static string CapsStopLive {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsStopLive(), resourceCulture);
            }
        }
        
        internal static string CapsStopRecorded {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsStopRecorded(), resourceCulture);
            }
        }
        
        internal static string CapsVideoControl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsVideoControl(), resourceCulture);
            }
        }
        
        internal static string CapsWaveletWavejet {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CapsWaveletWavejet(), resourceCulture);
            }
        }

        internal static string CollectorItem_RecordingInProgress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorItem_RecordingInProgress(), resourceCulture);
            }
        }
        
        internal static string CollectorItem_SizeToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorItem_SizeToolTip(), resourceCulture);
            }
        }

        internal static string CollectorItemVideoClip_StartTimeMustLessEndime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorItemVideoClip_StartTimeMustLessEndime(), resourceCulture);
            }
        }

        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Bytes(), resourceCulture);
            }
        }

        internal static string CollectorPanel_Bytes2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Bytes2(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Collector(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_ConfirmCloseAll(), resourceCulture);
            }
        }

        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Estimated(), resourceCulture);
            }
        }

        internal static string CollectorPanel_Export {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Export(), resourceCulture);
            }
        }

        internal static string CollectorPanel_FreeSpaceWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_FreeSpaceWarning(), resourceCulture);
            }
        }

        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_IncludeStandalonePlayer(), resourceCulture);
            }
        }

        internal static string CollectorPanel_LegacyVideoWarning {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_LegacyVideoWarning(), resourceCulture);
            }
        }

        internal static string CollectorPanel_LocalRecord {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_LocalRecord(), resourceCulture);
            }
        }

        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_MissingTargetFolder(), resourceCulture);
            }
        }

        internal static string CollectorPanel_PlayerFilesNotFound {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_PlayerFilesNotFound(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_PleaseSelectDestinationFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_PleaseSelectDestinationFolder(), resourceCulture);
            }
        }

        internal static string CollectorPanel_ScheduledSucessful {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_ScheduledSucessful(), resourceCulture);
            }
        }

        internal static string CollectorPanel_SelectAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_SelectAll(), resourceCulture);
            }
        }

        internal static string CollectorPanel_TargetFolderAccessDenied {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_TargetFolderAccessDenied(), resourceCulture);
            }
        }

        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_TotalSize(), resourceCulture);
            }
        }

        internal static string CollectorPanel_UnableToExportStandAlonePlayer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_UnableToExportStandAlonePlayer(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UnableToExportStandAlonePlayerExists {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_UnableToExportStandAlonePlayerExists(), resourceCulture);
            }
        }

        internal static string Common_Add {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Add(), resourceCulture);
            }
        }
        
        internal static string Common_AddCameraSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddCameraSequence(), resourceCulture);
            }
        }
        
        internal static string Common_AddDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddDevice(), resourceCulture);
            }
        }
        
        internal static string Common_AddDot {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddDot(), resourceCulture);
            }
        }
        
        internal static string Common_AddFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddFolder(), resourceCulture);
            }
        }
        
        internal static string Common_AddGroup {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddGroup(), resourceCulture);
            }
        }
        
        internal static string Common_AddUser {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AddUser(), resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Alarm(), resourceCulture);
            }
        }
        
        internal static string Common_Allow {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Allow(), resourceCulture);
            }
        }
        
        internal static string Common_BackupDatabase {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_BackupDatabase(), resourceCulture);
            }
        }
        
        internal static string Common_BetweenTwoValues {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_BetweenTwoValues(), resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Browse(), resourceCulture);
            }
        }
        
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Camera(), resourceCulture);
            }
        }
        
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Cancel(), resourceCulture);
            }
        }
        
        internal static string Common_ChallengeAnswer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_ChallengeAnswer(), resourceCulture);
            }
        }
        
        internal static string Common_ChallengeQuestion {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_ChallengeQuestion(), resourceCulture);
            }
        }
        
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Clear(), resourceCulture);
            }
        }
        
        internal static string Common_Close {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Close(), resourceCulture);
            }
        }
        
        internal static string Common_CommaAndSpace {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CommaAndSpace(), resourceCulture);
            }
        }
        
        internal static string Common_CommaSymbol {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CommaSymbol(), resourceCulture);
            }
        }

        internal static string Common_Connection {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Connection(), resourceCulture);
            }
        }
        
        internal static string Common_Copy {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Copy(), resourceCulture);
            }
        }
        
        internal static string Common_Date {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Date(), resourceCulture);
            }
        }
        
        internal static string Common_Day {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Day(), resourceCulture);
            }
        }
        
        internal static string Common_DaylightSavings_UnsupportedTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DaylightSavings_UnsupportedTime(), resourceCulture);
            }
        }
        
        internal static string Common_Days {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Days(), resourceCulture);
            }
        }
        
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Delete(), resourceCulture);
            }
        }
        
        internal static string Common_Deny {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Deny(), resourceCulture);
            }
        }
        
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Destination(), resourceCulture);
            }
        }
        
        internal static string Common_Details {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Details(), resourceCulture);
            }
        }
        
        internal static string Common_DeviceConnecting {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DeviceConnecting(), resourceCulture);
            }
        }
        
        internal static string Common_Devices {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Devices(), resourceCulture);
            }
        }
        
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DeviceTitle(), resourceCulture);
            }
        }
        
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DeviceType(), resourceCulture);
            }
        }
        
        internal static string Common_DiskFull {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DiskFull(), resourceCulture);
            }
        }
        
        internal static string Common_DuplicateItemName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DuplicateItemName(), resourceCulture);
            }
        }
        
        internal static string Common_EndTime {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_EndTime(), resourceCulture);
            }
        }
        
        internal static string Common_FahrenheitSymbol {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_FahrenheitSymbol(), resourceCulture);
            }
        }
        
        internal static string Common_RalroLinEmailAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_RalroLinEmailAddress(), resourceCulture);
            }
        }
        
        internal static string Common_RalroLinServer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_RalroLinServer(), resourceCulture);
            }
        }
        
        internal static string Common_Groups {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Groups(), resourceCulture);
            }
        }
        
        internal static string Common_Help {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Help(), resourceCulture);
            }
        }
        
        internal static string Common_Hour {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Hour(), resourceCulture);
            }
        }
        
        internal static string Common_Hours {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Hours(), resourceCulture);
            }
        }
        
        internal static string Common_Ignore {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Ignore(), resourceCulture);
            }
        }
        
        internal static string Common_InvalidChallengeAnswer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_InvalidChallengeAnswer(), resourceCulture);
            }
        }
        
        internal static string Common_InvalidChallengeQuestion {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_InvalidChallengeQuestion(), resourceCulture);
            }
        }
        
        internal static string Common_InvalidGroupname {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_InvalidGroupname(), resourceCulture);
            }
        }
        
        internal static string Common_InvalidPortRange {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_InvalidPortRange(), resourceCulture);
            }
        }
        
        internal static string Common_InvalidUsername {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_InvalidUsername(), resourceCulture);
            }
        }
        
        internal static string Common_Live {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Live(), resourceCulture);
            }
        }

        internal static string Common_LocalRecording {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_LocalRecording(), resourceCulture);
            }
        }
        
        internal static string Common_Minute {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Minute(), resourceCulture);
            }
        }
    }
}
