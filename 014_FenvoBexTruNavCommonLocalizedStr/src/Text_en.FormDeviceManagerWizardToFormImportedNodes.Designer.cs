namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
        internal static string FormDeviceManagerWizard_CameraSelection {
            get {
                return ResourceManager.GetString(a.b.azv(), resourceCulture);
            }
        }
        
        internal static string FormDeviceManagerWizard_Complete {
            get {
                return ResourceManager.GetString(a.b.azw(), resourceCulture);
            }
        }
        
        internal static string FormDeviceManagerWizard_DeviceSelection {
            get {
                return ResourceManager.GetString(a.b.azx(), resourceCulture);
            }
        }
        
        internal static string FormDeviceManagerWizard_Previous {
            get {
                return ResourceManager.GetString(a.b.azy(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_Capabilities {
            get {
                return ResourceManager.GetString(a.b.azz(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_Connection {
            get {
                return ResourceManager.GetString(a.b.baa(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bab(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_EnablePtz {
            get {
                return ResourceManager.GetString(a.b.bac(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_FormTitle {
            get {
                return ResourceManager.GetString(a.b.bad(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_InvalidDeviceAddress {
            get {
                return ResourceManager.GetString(a.b.bae(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IpAddressDuplicateCamera {
            get {
                return ResourceManager.GetString(a.b.baf(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IpAddressDuplicateDevice {
            get {
                return ResourceManager.GetString(a.b.bag(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IpCameras {
            get {
                return ResourceManager.GetString(a.b.bah(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_IsDewarp {
            get {
                return ResourceManager.GetString(a.b.bai(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_MissingDeviceTitle {
            get {
                return ResourceManager.GetString(a.b.baj(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_MountType {
            get {
                return ResourceManager.GetString(a.b.bak(), resourceCulture);
            }
        }
        
        internal static string FormDeviceProperties_ShowCamera {
            get {
                return ResourceManager.GetString(a.b.bal(), resourceCulture);
            }
        }
        
        internal static string FormDeviceRestore_BrowseFile {
            get {
                return ResourceManager.GetString(a.b.bam(), resourceCulture);
            }
        }
        
        internal static string FormDeviceRestore_Caption {
            get {
                return ResourceManager.GetString(a.b.ban(), resourceCulture);
            }
        }
        
        internal static string FormDeviceRestore_InvalidCredentials {
            get {
                return ResourceManager.GetString(a.b.bao(), resourceCulture);
            }
        }
        
        internal static string FormDeviceRestore_Success {
            get {
                return ResourceManager.GetString(a.b.bap(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered {
            get {
                return ResourceManager.GetString(a.b.baq(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_Caption {
            get {
                return ResourceManager.GetString(a.b.bar(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ColumnIpAddressAndPort {
            get {
                return ResourceManager.GetString(a.b.bas(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ColumnMacAddress {
            get {
                return ResourceManager.GetString(a.b.bat(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ColumnModel {
            get {
                return ResourceManager.GetString(a.b.bau(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ColumnSerialNumber {
            get {
                return ResourceManager.GetString(a.b.bav(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ColumnSubnetMask {
            get {
                return ResourceManager.GetString(a.b.baw(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ErrorDetails {
            get {
                return ResourceManager.GetString(a.b.bax(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ErrorDiscoveringDevices {
            get {
                return ResourceManager.GetString(a.b.bay(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ErrorDisplayingDevice {
            get {
                return ResourceManager.GetString(a.b.baz(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ErrorHandlingDevice {
            get {
                return ResourceManager.GetString(a.b.bba(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ItemsSelected {
            get {
                return ResourceManager.GetString(a.b.bbb(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_LoadingDeviceDiscoveryTool {
            get {
                return ResourceManager.GetString(a.b.bbc(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_NoItemsFound {
            get {
                return ResourceManager.GetString(a.b.bbd(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_Notes {
            get {
                return ResourceManager.GetString(a.b.bbe(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_Searching {
            get {
                return ResourceManager.GetString(a.b.bbf(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_StatusBarMessageLoadingListOfSupportedDevices {
            get {
                return ResourceManager.GetString(a.b.bbg(), resourceCulture);
            }
        }
        
        internal static string FormDevicesDiscovered_ToolbuttonRefresh {
            get {
                return ResourceManager.GetString(a.b.bbh(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_CompletedMessageFormat {
            get {
                return ResourceManager.GetString(a.b.bbi(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ConnectionTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bbj(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bbk(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_DeviceImportError {
            get {
                return ResourceManager.GetString(a.b.bbl(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bbm(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Error {
            get {
                return ResourceManager.GetString(a.b.bbn(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString(a.b.bbo(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Export {
            get {
                return ResourceManager.GetString(a.b.bbp(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FileToImport {
            get {
                return ResourceManager.GetString(a.b.bbq(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString(a.b.bbr(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_FormTitle {
            get {
                return ResourceManager.GetString(a.b.bbs(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_ImportFolderName {
            get {
                return ResourceManager.GetString(a.b.bbt(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Input {
            get {
                return ResourceManager.GetString(a.b.bbu(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidCameraQty {
            get {
                return ResourceManager.GetString(a.b.bbv(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidFolderIdFormat {
            get {
                return ResourceManager.GetString(a.b.bbw(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidIp {
            get {
                return ResourceManager.GetString(a.b.bbx(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_InvalidListenPort {
            get {
                return ResourceManager.GetString(a.b.bby(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_IP {
            get {
                return ResourceManager.GetString(a.b.bbz(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_NoDeviceImport {
            get {
                return ResourceManager.GetString(a.b.bca(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_StartMessage {
            get {
                return ResourceManager.GetString(a.b.bcb(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bcc(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Title {
            get {
                return ResourceManager.GetString(a.b.bcd(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_Type {
            get {
                return ResourceManager.GetString(a.b.bce(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_UnableToParse {
            get {
                return ResourceManager.GetString(a.b.bcf(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_UnitType {
            get {
                return ResourceManager.GetString(a.b.bcg(), resourceCulture);
            }
        }
        
        internal static string FormDevicesImportAddressBookError_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bch(), resourceCulture);
            }
        }
        
        internal static string FormDeviceUploadCameraInfo_Caption {
            get {
                return ResourceManager.GetString(a.b.bci(), resourceCulture);
            }
        }
        
        internal static string FormDeviceUploadCameraInfo_ExcelFile {
            get {
                return ResourceManager.GetString(a.b.bcj(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserChrome {
            get {
                return ResourceManager.GetString(a.b.bck(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserEdge {
            get {
                return ResourceManager.GetString(a.b.bcl(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserFirefox {
            get {
                return ResourceManager.GetString(a.b.bcm(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserIE {
            get {
                return ResourceManager.GetString(a.b.bcn(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserOpera {
            get {
                return ResourceManager.GetString(a.b.bco(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_ComboBoxDefaultBrowserSafari {
            get {
                return ResourceManager.GetString(a.b.bcp(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_DefaultBrowserErrorMessage {
            get {
                return ResourceManager.GetString(a.b.bcq(), resourceCulture);
            }
        }
        
        internal static string FormDiscovery_LabelDefaultBrowser {
            get {
                return ResourceManager.GetString(a.b.bcr(), resourceCulture);
            }
        }
        
        internal static string FormDiskAnalysisClient_Title {
            get {
                return ResourceManager.GetString(a.b.bcs(), resourceCulture);
            }
        }
        
        internal static string FormDiskAnalysisClientAbort {
            get {
                return ResourceManager.GetString(a.b.bct(), resourceCulture);
            }
        }
        
        internal static string FormDiskAnalysisClientLabelRecorded {
            get {
                return ResourceManager.GetString(a.b.bcu(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_CannotWritePlayer {
            get {
                return ResourceManager.GetString(a.b.bcv(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_CheckingUpdateStatus {
            get {
                return ResourceManager.GetString(a.b.bcw(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_ContinueDownloadStatus {
            get {
                return ResourceManager.GetString(a.b.bcx(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_CurrentVersionFormat {
            get {
                return ResourceManager.GetString(a.b.bcy(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_LanguagePack {
            get {
                return ResourceManager.GetString(a.b.bcz(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_Notes {
            get {
                return ResourceManager.GetString(a.b.bda(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_NoUpdateStatus {
            get {
                return ResourceManager.GetString(a.b.bdb(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_Player {
            get {
                return ResourceManager.GetString(a.b.bdc(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_Restart {
            get {
                return ResourceManager.GetString(a.b.bdd(), resourceCulture);
            }
        }
        
        internal static string FormDownloads_UpdateVersionFormat {
            get {
                return ResourceManager.GetString(a.b.bde(), resourceCulture);
            }
        }
        
        internal static string FormEvent_VibrationDetection {
            get {
                return ResourceManager.GetString(a.b.bdf(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckBox24Hour {
            get {
                return ResourceManager.GetString(a.b.bdg(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckBoxRemoveDailyTask {
            get {
                return ResourceManager.GetString(a.b.bdh(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Everyday {
            get {
                return ResourceManager.GetString(a.b.bdi(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Friday {
            get {
                return ResourceManager.GetString(a.b.bdj(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Monday {
            get {
                return ResourceManager.GetString(a.b.bdk(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Saturday {
            get {
                return ResourceManager.GetString(a.b.bdl(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Sunday {
            get {
                return ResourceManager.GetString(a.b.bdm(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Thursday {
            get {
                return ResourceManager.GetString(a.b.bdn(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Tuesday {
            get {
                return ResourceManager.GetString(a.b.bdo(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_CheckedListBoxDaysItems_Wednesday {
            get {
                return ResourceManager.GetString(a.b.bdp(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_folderBrowserDesription {
            get {
                return ResourceManager.GetString(a.b.bdq(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_GroupBoxLabelRecurringdatesRange {
            get {
                return ResourceManager.GetString(a.b.bdr(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_labelDateTimeFrom {
            get {
                return ResourceManager.GetString(a.b.bds(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_labelDateTimeFromRecurring {
            get {
                return ResourceManager.GetString(a.b.bdt(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_labelDateTimeTo {
            get {
                return ResourceManager.GetString(a.b.bdu(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_labelDateTimeToRecurring {
            get {
                return ResourceManager.GetString(a.b.bdv(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_LinklabelShowFilesInFolder {
            get {
                return ResourceManager.GetString(a.b.bdw(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_RadioButtonRecurringSchedule {
            get {
                return ResourceManager.GetString(a.b.bdx(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_RecurringDaysNotSelectedError {
            get {
                return ResourceManager.GetString(a.b.bdy(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_StorageEstimateErrorCaption {
            get {
                return ResourceManager.GetString(a.b.bdz(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_StorageEstimateErrorMessage {
            get {
                return ResourceManager.GetString(a.b.bea(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_StorageWarningCaption {
            get {
                return ResourceManager.GetString(a.b.beb(), resourceCulture);
            }
        }
        
        internal static string FormExportVideo_StorageWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bec(), resourceCulture);
            }
        }
        
        internal static string FormExportVideoExport_CheckBoxlabelRecurringSchedulestarttime {
            get {
                return ResourceManager.GetString(a.b.bed(), resourceCulture);
            }
        }
        
        internal static string FormExportVideoExport_CheckBoxlabelRecurringScheduletime {
            get {
                return ResourceManager.GetString(a.b.bee(), resourceCulture);
            }
        }
        
        internal static string FormExportVideoExport_labelRecurringEndtime {
            get {
                return ResourceManager.GetString(a.b.bef(), resourceCulture);
            }
        }
        
        internal static string FormExportVideoExport_labelRecurringStarttime {
            get {
                return ResourceManager.GetString(a.b.beg(), resourceCulture);
            }
        }
        
        internal static string FormExportVideoExport_radiouttonCustomTime {
            get {
                return ResourceManager.GetString(a.b.beh(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_ColumnHeaderFrameTime {
            get {
                return ResourceManager.GetString(a.b.bei(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_ErrorMessageGroupConfigured {
            get {
                return ResourceManager.GetString(a.b.bej(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_ErrorMessagePersonsList {
            get {
                return ResourceManager.GetString(a.b.bek(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_GroupPersonFace {
            get {
                return ResourceManager.GetString(a.b.bel(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_LabelGroupBoxFaceMatch {
            get {
                return ResourceManager.GetString(a.b.bem(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_LabelGroupList {
            get {
                return ResourceManager.GetString(a.b.ben(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_LabelPersonList {
            get {
                return ResourceManager.GetString(a.b.beo(), resourceCulture);
            }
        }
        
        internal static string FormFaceMatchSearch_LabelSimilarity {
            get {
                return ResourceManager.GetString(a.b.bep(), resourceCulture);
            }
        }
        
        internal static string FormFacePicture_ConfigurationChange {
            get {
                return ResourceManager.GetString(a.b.beq(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_ConfigurationChange {
            get {
                return ResourceManager.GetString(a.b.ber(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_FaceImageAlert {
            get {
                return ResourceManager.GetString(a.b.bes(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_Instructions {
            get {
                return ResourceManager.GetString(a.b.bet(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_PersonNameAlert {
            get {
                return ResourceManager.GetString(a.b.beu(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_PictureSelection {
            get {
                return ResourceManager.GetString(a.b.bev(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_PictureSelectionAlert {
            get {
                return ResourceManager.GetString(a.b.bew(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_PictureSelectionAtleast {
            get {
                return ResourceManager.GetString(a.b.bex(), resourceCulture);
            }
        }
        
        internal static string FormFacePictureLibrary_SelectionAlert {
            get {
                return ResourceManager.GetString(a.b.bey(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareDowload_ButtonNext {
            get {
                return ResourceManager.GetString(a.b.bez(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareDowload_CompleteDownload {
            get {
                return ResourceManager.GetString(a.b.bfa(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareDowload_LabelDownload {
            get {
                return ResourceManager.GetString(a.b.bfb(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_BeginUpgradeCaption {
            get {
                return ResourceManager.GetString(a.b.bfc(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_BeginUpgradeMessage {
            get {
                return ResourceManager.GetString(a.b.bfd(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_ButtonAdd {
            get {
                return ResourceManager.GetString(a.b.bfe(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_ButtonAddAll {
            get {
                return ResourceManager.GetString(a.b.bff(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_DeletedSelectedItems {
            get {
                return ResourceManager.GetString(a.b.bfg(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_DeviceIp {
            get {
                return ResourceManager.GetString(a.b.bfh(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_Durarion {
            get {
                return ResourceManager.GetString(a.b.bfi(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_EndTime {
            get {
                return ResourceManager.GetString(a.b.bfj(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_FirmwareFile {
            get {
                return ResourceManager.GetString(a.b.bfk(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_FirmwarePath {
            get {
                return ResourceManager.GetString(a.b.bfl(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_InvalidFile {
            get {
                return ResourceManager.GetString(a.b.bfm(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_LabelDeviceList {
            get {
                return ResourceManager.GetString(a.b.bfn(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_LabelFirmware {
            get {
                return ResourceManager.GetString(a.b.bfo(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_LabelMessage {
            get {
                return ResourceManager.GetString(a.b.bfp(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_LabelMessageApply {
            get {
                return ResourceManager.GetString(a.b.bfq(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_LabelTaskSummary {
            get {
                return ResourceManager.GetString(a.b.bfr(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_Message {
            get {
                return ResourceManager.GetString(a.b.bfs(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_Progress {
            get {
                return ResourceManager.GetString(a.b.bft(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_RemoverTask {
            get {
                return ResourceManager.GetString(a.b.bfu(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_RemoverTaskConfirm {
            get {
                return ResourceManager.GetString(a.b.bfv(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_ShowAll {
            get {
                return ResourceManager.GetString(a.b.bfw(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StartTime {
            get {
                return ResourceManager.GetString(a.b.bfx(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatuError {
            get {
                return ResourceManager.GetString(a.b.bfy(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_Status {
            get {
                return ResourceManager.GetString(a.b.bfz(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusCompleted {
            get {
                return ResourceManager.GetString(a.b.bga(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusFailed {
            get {
                return ResourceManager.GetString(a.b.bgb(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusFailedUpgrading {
            get {
                return ResourceManager.GetString(a.b.bgc(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusNetworkDisconnect {
            get {
                return ResourceManager.GetString(a.b.bgd(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusRebooting {
            get {
                return ResourceManager.GetString(a.b.bge(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusSuccess {
            get {
                return ResourceManager.GetString(a.b.bgf(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_StatusUpgrading {
            get {
                return ResourceManager.GetString(a.b.bgg(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_Title {
            get {
                return ResourceManager.GetString(a.b.bgh(), resourceCulture);
            }
        }
        
        internal static string FormFirmwareUpgrade_UpdateTo {
            get {
                return ResourceManager.GetString(a.b.bgi(), resourceCulture);
            }
        }
        
        internal static string FormFirmwraeUppgrade_InProgress {
            get {
                return ResourceManager.GetString(a.b.bgj(), resourceCulture);
            }
        }
        
        internal static string FormGroupAdd_AddGroup {
            get {
                return ResourceManager.GetString(a.b.bgk(), resourceCulture);
            }
        }
        
        internal static string FormGroupAdd_MissingGroupName {
            get {
                return ResourceManager.GetString(a.b.bgl(), resourceCulture);
            }
        }
        
        internal static string FormGroupList_GroupCountColumn {
            get {
                return ResourceManager.GetString(a.b.bgm(), resourceCulture);
            }
        }
        
        internal static string FormGroupList_LabelInfo {
            get {
                return ResourceManager.GetString(a.b.bgn(), resourceCulture);
            }
        }
        
        internal static string FormGroupList_Refresh {
            get {
                return ResourceManager.GetString(a.b.bgo(), resourceCulture);
            }
        }
        
        internal static string FormGroupListActiveColumnHeaderText {
            get {
                return ResourceManager.GetString(a.b.bgp(), resourceCulture);
            }
        }
        
        internal static string FormGroupListNameColumnHeaderText {
            get {
                return ResourceManager.GetString(a.b.bgq(), resourceCulture);
            }
        }
        
        internal static string FormGroupNotification_DeleteNoteMessage {
            get {
                return ResourceManager.GetString(a.b.bgr(), resourceCulture);
            }
        }
        
        internal static string FormGroupNotification_InValidDateRangeWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bgs(), resourceCulture);
            }
        }
        
        internal static string FormGroupNotification_PreviousDateWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bgt(), resourceCulture);
            }
        }
        
        internal static string FormGroupNotification_UpdateButtonText {
            get {
                return ResourceManager.GetString(a.b.bgu(), resourceCulture);
            }
        }
        
        internal static string FormGroupNotification_WindowTitle {
            get {
                return ResourceManager.GetString(a.b.bgv(), resourceCulture);
            }
        }
        
        internal static string FormGroupProperties_FormTitle {
            get {
                return ResourceManager.GetString(a.b.bgw(), resourceCulture);
            }
        }
        
        internal static string FormHelp_AcrobatReaderNotInstalled {
            get {
                return ResourceManager.GetString(a.b.bgx(), resourceCulture);
            }
        }
        
        internal static string FormHelp_CantManageLicenseOnClients {
            get {
                return ResourceManager.GetString(a.b.bgy(), resourceCulture);
            }
        }
        
        internal static string FormHelp_Eula {
            get {
                return ResourceManager.GetString(a.b.bgz(), resourceCulture);
            }
        }
        
        internal static string FormHelp_Help {
            get {
                return ResourceManager.GetString(a.b.bha(), resourceCulture);
            }
        }
        
        internal static string FormHelp_LabelHelpInstructions {
            get {
                return ResourceManager.GetString(a.b.bhb(), resourceCulture);
            }
        }
        
        internal static string FormHelp_LinkLabelLaunchHelp {
            get {
                return ResourceManager.GetString(a.b.bhc(), resourceCulture);
            }
        }
        
        internal static string FormHelp_LinkLabelLicensing {
            get {
                return ResourceManager.GetString(a.b.bhd(), resourceCulture);
            }
        }
        
        internal static string FormHelp_MessageBoxUnableToOpenHelpBody {
            get {
                return ResourceManager.GetString(a.b.bhe(), resourceCulture);
            }
        }
        
        internal static string FormHelp_MessageBoxUnableToOpenHelpCaption {
            get {
                return ResourceManager.GetString(a.b.bhf(), resourceCulture);
            }
        }
        
        internal static string FormHelp_UnableToLaunchEula {
            get {
                return ResourceManager.GetString(a.b.bhg(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_ColNodeType {
            get {
                return ResourceManager.GetString(a.b.bhh(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_Filters {
            get {
                return ResourceManager.GetString(a.b.bhi(), resourceCulture);
            }
        }
        
        internal static string FormImportedNodes_Header {
            get {
                return ResourceManager.GetString(a.b.bhj(), resourceCulture);
            }
        }
    }
}
