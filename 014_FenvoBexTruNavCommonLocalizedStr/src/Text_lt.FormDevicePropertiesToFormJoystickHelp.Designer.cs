namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_lt {

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceProperties_MountType {
            get {
                return ResourceManager.GetString(a.b.bak(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceProperties_ShowCamera {
            get {
                return ResourceManager.GetString(a.b.bal(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceRestore_BrowseFile {
            get {
                return ResourceManager.GetString(a.b.bam(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceRestore_Caption {
            get {
                return ResourceManager.GetString(a.b.ban(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceRestore_InvalidCredentials {
            get {
                return ResourceManager.GetString(a.b.bao(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceRestore_Success {
            get {
                return ResourceManager.GetString(a.b.bap(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered {
            get {
                return ResourceManager.GetString(a.b.baq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_Caption {
            get {
                return ResourceManager.GetString(a.b.bar(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ColumnIpAddressAndPort {
            get {
                return ResourceManager.GetString(a.b.bas(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ColumnMacAddress {
            get {
                return ResourceManager.GetString(a.b.bat(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ColumnModel {
            get {
                return ResourceManager.GetString(a.b.bau(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ColumnSerialNumber {
            get {
                return ResourceManager.GetString(a.b.bav(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ColumnSubnetMask {
            get {
                return ResourceManager.GetString(a.b.baw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ErrorDetails {
            get {
                return ResourceManager.GetString(a.b.bax(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ErrorDiscoveringDevices {
            get {
                return ResourceManager.GetString(a.b.bay(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ErrorDisplayingDevice {
            get {
                return ResourceManager.GetString(a.b.baz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ErrorHandlingDevice {
            get {
                return ResourceManager.GetString(a.b.bba(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ItemsSelected {
            get {
                return ResourceManager.GetString(a.b.bbb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_LoadingDeviceDiscoveryTool {
            get {
                return ResourceManager.GetString(a.b.bbc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_NoItemsFound {
            get {
                return ResourceManager.GetString(a.b.bbd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_Notes {
            get {
                return ResourceManager.GetString(a.b.bbe(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_Searching {
            get {
                return ResourceManager.GetString(a.b.bbf(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_StatusBarMessageLoadingListOfSupportedDevices {
            get {
                return ResourceManager.GetString(a.b.bbg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesDiscovered_ToolbuttonRefresh {
            get {
                return ResourceManager.GetString(a.b.bbh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_CompletedMessageFormat {
            get {
                return ResourceManager.GetString(a.b.bbi(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_ConnectionTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bbj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_DeviceAddressAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bbk(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_DeviceImportError {
            get {
                return ResourceManager.GetString(a.b.bbl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_DeviceTitleAlreadyExists {
            get {
                return ResourceManager.GetString(a.b.bbm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Error {
            get {
                return ResourceManager.GetString(a.b.bbn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_ErrorWithNoSuccessfulImport {
            get {
                return ResourceManager.GetString(a.b.bbo(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Export {
            get {
                return ResourceManager.GetString(a.b.bbp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_FileToImport {
            get {
                return ResourceManager.GetString(a.b.bbq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString(a.b.bbr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_FormTitle {
            get {
                return ResourceManager.GetString(a.b.bbs(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_ImportFolderName {
            get {
                return ResourceManager.GetString(a.b.bbt(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Input {
            get {
                return ResourceManager.GetString(a.b.bbu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_InvalidCameraQty {
            get {
                return ResourceManager.GetString(a.b.bbv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_InvalidFolderIdFormat {
            get {
                return ResourceManager.GetString(a.b.bbw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_InvalidIp {
            get {
                return ResourceManager.GetString(a.b.bbx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_InvalidListenPort {
            get {
                return ResourceManager.GetString(a.b.bby(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_IP {
            get {
                return ResourceManager.GetString(a.b.bbz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_NoDeviceImport {
            get {
                return ResourceManager.GetString(a.b.bca(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_StartMessage {
            get {
                return ResourceManager.GetString(a.b.bcb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_SymNav_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bcc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Title {
            get {
                return ResourceManager.GetString(a.b.bcd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_Type {
            get {
                return ResourceManager.GetString(a.b.bce(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_UnableToParse {
            get {
                return ResourceManager.GetString(a.b.bcf(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_UnitType {
            get {
                return ResourceManager.GetString(a.b.bcg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDevicesImportAddressBookError_WaveReader_DeviceTypeNotSupported {
            get {
                return ResourceManager.GetString(a.b.bch(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceUploadCameraInfo_Caption {
            get {
                return ResourceManager.GetString(a.b.bci(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDeviceUploadCameraInfo_ExcelFile {
            get {
                return ResourceManager.GetString(a.b.bcj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserChrome {
            get {
                return ResourceManager.GetString(a.b.bck(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserEdge {
            get {
                return ResourceManager.GetString(a.b.bcl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserFirefox {
            get {
                return ResourceManager.GetString(a.b.bcm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserIE {
            get {
                return ResourceManager.GetString(a.b.bcn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserOpera {
            get {
                return ResourceManager.GetString(a.b.bco(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_ComboBoxDefaultBrowserSafari {
            get {
                return ResourceManager.GetString(a.b.bcp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_DefaultBrowserErrorMessage {
            get {
                return ResourceManager.GetString(a.b.bcq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiscovery_LabelDefaultBrowser {
            get {
                return ResourceManager.GetString(a.b.bcr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiskAnalysisClient_Title {
            get {
                return ResourceManager.GetString(a.b.bcs(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiskAnalysisClientAbort {
            get {
                return ResourceManager.GetString(a.b.bct(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDiskAnalysisClientLabelRecorded {
            get {
                return ResourceManager.GetString(a.b.bcu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_CannotWritePlayer {
            get {
                return ResourceManager.GetString(a.b.bcv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_CheckingUpdateStatus {
            get {
                return ResourceManager.GetString(a.b.bcw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_ContinueDownloadStatus {
            get {
                return ResourceManager.GetString(a.b.bcx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_CurrentVersionFormat {
            get {
                return ResourceManager.GetString(a.b.bcy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_LanguagePack {
            get {
                return ResourceManager.GetString(a.b.bcz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_Notes {
            get {
                return ResourceManager.GetString(a.b.bda(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_NoUpdateStatus {
            get {
                return ResourceManager.GetString(a.b.bdb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_Player {
            get {
                return ResourceManager.GetString(a.b.bdc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_Restart {
            get {
                return ResourceManager.GetString(a.b.bdd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormDownloads_UpdateVersionFormat {
            get {
                return ResourceManager.GetString(a.b.bde(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormEvent_VibrationDetection {
            get {
                return ResourceManager.GetString(a.b.bdf(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckBox24Hour {
            get {
                return ResourceManager.GetString(a.b.bdg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckBoxRemoveDailyTask {
            get {
                return ResourceManager.GetString(a.b.bdh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Everyday {
            get {
                return ResourceManager.GetString(a.b.bdi(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Friday {
            get {
                return ResourceManager.GetString(a.b.bdj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Monday {
            get {
                return ResourceManager.GetString(a.b.bdk(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Saturday {
            get {
                return ResourceManager.GetString(a.b.bdl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Sunday {
            get {
                return ResourceManager.GetString(a.b.bdm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Thursday {
            get {
                return ResourceManager.GetString(a.b.bdn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Tuesday {
            get {
                return ResourceManager.GetString(a.b.bdo(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_CheckedListBoxDaysItems_Wednesday {
            get {
                return ResourceManager.GetString(a.b.bdp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_folderBrowserDesription {
            get {
                return ResourceManager.GetString(a.b.bdq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_GroupBoxLabelRecurringdatesRange {
            get {
                return ResourceManager.GetString(a.b.bdr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_labelDateTimeFrom {
            get {
                return ResourceManager.GetString(a.b.bds(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_labelDateTimeFromRecurring {
            get {
                return ResourceManager.GetString(a.b.bdt(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_labelDateTimeTo {
            get {
                return ResourceManager.GetString(a.b.bdu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_labelDateTimeToRecurring {
            get {
                return ResourceManager.GetString(a.b.bdv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_LinklabelShowFilesInFolder {
            get {
                return ResourceManager.GetString(a.b.bdw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_RadioButtonRecurringSchedule {
            get {
                return ResourceManager.GetString(a.b.bdx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_RecurringDaysNotSelectedError {
            get {
                return ResourceManager.GetString(a.b.bdy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_StorageEstimateErrorCaption {
            get {
                return ResourceManager.GetString(a.b.bdz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_StorageEstimateErrorMessage {
            get {
                return ResourceManager.GetString(a.b.bea(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_StorageWarningCaption {
            get {
                return ResourceManager.GetString(a.b.beb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideo_StorageWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bec(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideoExport_CheckBoxlabelRecurringSchedulestarttime {
            get {
                return ResourceManager.GetString(a.b.bed(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideoExport_CheckBoxlabelRecurringScheduletime {
            get {
                return ResourceManager.GetString(a.b.bee(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideoExport_labelRecurringEndtime {
            get {
                return ResourceManager.GetString(a.b.bef(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideoExport_labelRecurringStarttime {
            get {
                return ResourceManager.GetString(a.b.beg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormExportVideoExport_radiouttonCustomTime {
            get {
                return ResourceManager.GetString(a.b.beh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_ColumnHeaderFrameTime {
            get {
                return ResourceManager.GetString(a.b.bei(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_ErrorMessageGroupConfigured {
            get {
                return ResourceManager.GetString(a.b.bej(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_ErrorMessagePersonsList {
            get {
                return ResourceManager.GetString(a.b.bek(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_GroupPersonFace {
            get {
                return ResourceManager.GetString(a.b.bel(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_LabelGroupBoxFaceMatch {
            get {
                return ResourceManager.GetString(a.b.bem(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_LabelGroupList {
            get {
                return ResourceManager.GetString(a.b.ben(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_LabelPersonList {
            get {
                return ResourceManager.GetString(a.b.beo(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFaceMatchSearch_LabelSimilarity {
            get {
                return ResourceManager.GetString(a.b.bep(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareDowload_ButtonNext {
            get {
                return ResourceManager.GetString(a.b.bez(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareDowload_CompleteDownload {
            get {
                return ResourceManager.GetString(a.b.bfa(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareDowload_LabelDownload {
            get {
                return ResourceManager.GetString(a.b.bfb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_BeginUpgradeCaption {
            get {
                return ResourceManager.GetString(a.b.bfc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_BeginUpgradeMessage {
            get {
                return ResourceManager.GetString(a.b.bfd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_ButtonAdd {
            get {
                return ResourceManager.GetString(a.b.bfe(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_ButtonAddAll {
            get {
                return ResourceManager.GetString(a.b.bff(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_DeletedSelectedItems {
            get {
                return ResourceManager.GetString(a.b.bfg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_DeviceIp {
            get {
                return ResourceManager.GetString(a.b.bfh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_Durarion {
            get {
                return ResourceManager.GetString(a.b.bfi(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_EndTime {
            get {
                return ResourceManager.GetString(a.b.bfj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_FirmwareFile {
            get {
                return ResourceManager.GetString(a.b.bfk(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_FirmwarePath {
            get {
                return ResourceManager.GetString(a.b.bfl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_InvalidFile {
            get {
                return ResourceManager.GetString(a.b.bfm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_LabelDeviceList {
            get {
                return ResourceManager.GetString(a.b.bfn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_LabelFirmware {
            get {
                return ResourceManager.GetString(a.b.bfo(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_LabelMessage {
            get {
                return ResourceManager.GetString(a.b.bfp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_LabelMessageApply {
            get {
                return ResourceManager.GetString(a.b.bfq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_LabelTaskSummary {
            get {
                return ResourceManager.GetString(a.b.bfr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_Message {
            get {
                return ResourceManager.GetString(a.b.bfs(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_Progress {
            get {
                return ResourceManager.GetString(a.b.bft(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_RemoverTask {
            get {
                return ResourceManager.GetString(a.b.bfu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_RemoverTaskConfirm {
            get {
                return ResourceManager.GetString(a.b.bfv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_ShowAll {
            get {
                return ResourceManager.GetString(a.b.bfw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StartTime {
            get {
                return ResourceManager.GetString(a.b.bfx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatuError {
            get {
                return ResourceManager.GetString(a.b.bfy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_Status {
            get {
                return ResourceManager.GetString(a.b.bfz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusCompleted {
            get {
                return ResourceManager.GetString(a.b.bga(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusFailed {
            get {
                return ResourceManager.GetString(a.b.bgb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusFailedUpgrading {
            get {
                return ResourceManager.GetString(a.b.bgc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusNetworkDisconnect {
            get {
                return ResourceManager.GetString(a.b.bgd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusRebooting {
            get {
                return ResourceManager.GetString(a.b.bge(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusSuccess {
            get {
                return ResourceManager.GetString(a.b.bgf(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_StatusUpgrading {
            get {
                return ResourceManager.GetString(a.b.bgg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_Title {
            get {
                return ResourceManager.GetString(a.b.bgh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwareUpgrade_UpdateTo {
            get {
                return ResourceManager.GetString(a.b.bgi(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormFirmwraeUppgrade_InProgress {
            get {
                return ResourceManager.GetString(a.b.bgj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupAdd_AddGroup {
            get {
                return ResourceManager.GetString(a.b.bgk(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupAdd_MissingGroupName {
            get {
                return ResourceManager.GetString(a.b.bgl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupList_GroupCountColumn {
            get {
                return ResourceManager.GetString(a.b.bgm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupList_LabelInfo {
            get {
                return ResourceManager.GetString(a.b.bgn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupList_Refresh {
            get {
                return ResourceManager.GetString(a.b.bgo(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupListActiveColumnHeaderText {
            get {
                return ResourceManager.GetString(a.b.bgp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupListNameColumnHeaderText {
            get {
                return ResourceManager.GetString(a.b.bgq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupNotification_DeleteNoteMessage {
            get {
                return ResourceManager.GetString(a.b.bgr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupNotification_InValidDateRangeWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bgs(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupNotification_PreviousDateWarningMessage {
            get {
                return ResourceManager.GetString(a.b.bgt(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupNotification_UpdateButtonText {
            get {
                return ResourceManager.GetString(a.b.bgu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupNotification_WindowTitle {
            get {
                return ResourceManager.GetString(a.b.bgv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormGroupProperties_FormTitle {
            get {
                return ResourceManager.GetString(a.b.bgw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_AcrobatReaderNotInstalled {
            get {
                return ResourceManager.GetString(a.b.bgx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_CantManageLicenseOnClients {
            get {
                return ResourceManager.GetString(a.b.bgy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_Eula {
            get {
                return ResourceManager.GetString(a.b.bgz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_Help {
            get {
                return ResourceManager.GetString(a.b.bha(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_LabelHelpInstructions {
            get {
                return ResourceManager.GetString(a.b.bhb(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_LinkLabelLaunchHelp {
            get {
                return ResourceManager.GetString(a.b.bhc(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_LinkLabelLicensing {
            get {
                return ResourceManager.GetString(a.b.bhd(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_MessageBoxUnableToOpenHelpBody {
            get {
                return ResourceManager.GetString(a.b.bhe(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_MessageBoxUnableToOpenHelpCaption {
            get {
                return ResourceManager.GetString(a.b.bhf(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormHelp_UnableToLaunchEula {
            get {
                return ResourceManager.GetString(a.b.bhg(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_ColNodeType {
            get {
                return ResourceManager.GetString(a.b.bhh(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_Filters {
            get {
                return ResourceManager.GetString(a.b.bhi(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_Header {
            get {
                return ResourceManager.GetString(a.b.bhj(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_InvalidDeviceCameras {
            get {
                return ResourceManager.GetString(a.b.bhk(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_InvalidLogicalviewCameras {
            get {
                return ResourceManager.GetString(a.b.bhl(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_NoError {
            get {
                return ResourceManager.GetString(a.b.bhm(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_NoImported {
            get {
                return ResourceManager.GetString(a.b.bhn(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormImportedNodes_Successful {
            get {
                return ResourceManager.GetString(a.b.bho(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormIncidentReporting_NotificationCount {
            get {
                return ResourceManager.GetString(a.b.bhp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_NSI_P1 {
            get {
                return ResourceManager.GetString(a.b.bhq(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_NSI_P2 {
            get {
                return ResourceManager.GetString(a.b.bhr(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_NSI_P3 {
            get {
                return ResourceManager.GetString(a.b.bhs(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_NSI_P4 {
            get {
                return ResourceManager.GetString(a.b.bht(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P1 {
            get {
                return ResourceManager.GetString(a.b.bhu(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P10 {
            get {
                return ResourceManager.GetString(a.b.bhv(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P11 {
            get {
                return ResourceManager.GetString(a.b.bhw(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P12 {
            get {
                return ResourceManager.GetString(a.b.bhx(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P13 {
            get {
                return ResourceManager.GetString(a.b.bhy(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P14 {
            get {
                return ResourceManager.GetString(a.b.bhz(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P15 {
            get {
                return ResourceManager.GetString(a.b.bia(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P16 {
            get {
                return ResourceManager.GetString(a.b.bib(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P17 {
            get {
                return ResourceManager.GetString(a.b.bic(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P18 {
            get {
                return ResourceManager.GetString(a.b.bid(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P2 {
            get {
                return ResourceManager.GetString(a.b.bie(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P3 {
            get {
                return ResourceManager.GetString(a.b.bif(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P4 {
            get {
                return ResourceManager.GetString(a.b.big(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P5 {
            get {
                return ResourceManager.GetString(a.b.bih(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P6 {
            get {
                return ResourceManager.GetString(a.b.bii(), resourceCulture);
            }
        }

        /// <summary>
        ///   Grąžina viešą išskariamą eilutę.
        /// </summary>
        internal static string FormJoystickHelp_P7 {
            get {
                return ResourceManager.GetString(a.b.bij(), resourceCulture);
            }
        }
    }
}
