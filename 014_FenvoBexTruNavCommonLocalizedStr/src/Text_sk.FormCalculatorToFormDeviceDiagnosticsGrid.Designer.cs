namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sk {
        
        internal static string FormCalculator_FrameRate {
            get {
                return ResourceManager.GetString(global::a.b.alh(), resourceCulture);
            }
        }

        internal static string FormCalculator_Image {
            get {
                return ResourceManager.GetString(global::a.b.ali(), resourceCulture);
            }
        }

        internal static string FormCalculator_IncludeSubStream {
            get {
                return ResourceManager.GetString(global::a.b.alj(), resourceCulture);
            }
        }

        internal static string FormCalculator_InputChannel {
            get {
                return ResourceManager.GetString(global::a.b.alk(), resourceCulture);
            }
        }

        internal static string FormCalculator_InvalidRecorder {
            get {
                return ResourceManager.GetString(global::a.b.all(), resourceCulture);
            }
        }

        internal static string FormCalculator_IpAddress {
            get {
                return ResourceManager.GetString(global::a.b.alm(), resourceCulture);
            }
        }

        internal static string FormCalculator_MessageBoxClear {
            get {
                return ResourceManager.GetString(global::a.b.aln(), resourceCulture);
            }
        }

        internal static string FormCalculator_MessageBoxConfirmation {
            get {
                return ResourceManager.GetString(global::a.b.alo(), resourceCulture);
            }
        }

        internal static string FormCalculator_MessageBoxCopyRange {
            get {
                return ResourceManager.GetString(global::a.b.alp(), resourceCulture);
            }
        }

        internal static string FormCalculator_MessageBoxExportSuccesful {
            get {
                return ResourceManager.GetString(global::a.b.alq(), resourceCulture);
            }
        }

        internal static string FormCalculator_MessageBoxExportUnSuccesful {
            get {
                return ResourceManager.GetString(global::a.b.alr(), resourceCulture);
            }
        }

        internal static string FormCalculator_Motion {
            get {
                return ResourceManager.GetString(global::a.b.als(), resourceCulture);
            }
        }

        internal static string FormCalculator_Note {
            get {
                return ResourceManager.GetString(global::a.b.alt(), resourceCulture);
            }
        }

        internal static string FormCalculator_OutOf {
            get {
                return ResourceManager.GetString(global::a.b.alu(), resourceCulture);
            }
        }

        internal static string FormCalculator_Password {
            get {
                return ResourceManager.GetString(global::a.b.alv(), resourceCulture);
            }
        }

        internal static string FormCalculator_Port {
            get {
                return ResourceManager.GetString(global::a.b.alw(), resourceCulture);
            }
        }

        internal static string FormCalculator_PrimaryStream {
            get {
                return ResourceManager.GetString(global::a.b.alx(), resourceCulture);
            }
        }

        internal static string FormCalculator_PrintReport {
            get {
                return ResourceManager.GetString(global::a.b.aly(), resourceCulture);
            }
        }

        internal static string FormCalculator_ProjectName {
            get {
                return ResourceManager.GetString(global::a.b.alz(), resourceCulture);
            }
        }

        internal static string FormCalculator_Recorder {
            get {
                return ResourceManager.GetString(global::a.b.ama(), resourceCulture);
            }
        }

        internal static string FormCalculator_Resolution {
            get {
                return ResourceManager.GetString(global::a.b.amb(), resourceCulture);
            }
        }

        internal static string FormCalculator_StorageCalculator {
            get {
                return ResourceManager.GetString(global::a.b.amc(), resourceCulture);
            }
        }

        internal static string FormCalculator_StoragePerDay {
            get {
                return ResourceManager.GetString(global::a.b.amd(), resourceCulture);
            }
        }

        internal static string FormCalculator_SubBitRate {
            get {
                return ResourceManager.GetString(global::a.b.ame(), resourceCulture);
            }
        }

        internal static string FormCalculator_SubFrameRate {
            get {
                return ResourceManager.GetString(global::a.b.amf(), resourceCulture);
            }
        }

        internal static string FormCalculator_SubResolution {
            get {
                return ResourceManager.GetString(global::a.b.amg(), resourceCulture);
            }
        }

        internal static string FormCalculator_SubStream {
            get {
                return ResourceManager.GetString(global::a.b.amh(), resourceCulture);
            }
        }

        internal static string FormCalculator_SubVideoEncoding {
            get {
                return ResourceManager.GetString(global::a.b.ami(), resourceCulture);
            }
        }

        internal static string FormCalculator_TotalBandwidthUsage {
            get {
                return ResourceManager.GetString(global::a.b.amj(), resourceCulture);
            }
        }

        internal static string FormCalculator_TotalStorageCapacity {
            get {
                return ResourceManager.GetString(global::a.b.amk(), resourceCulture);
            }
        }

        internal static string FormCalculator_TotalStorageCapacityUnits {
            get {
                return ResourceManager.GetString(global::a.b.aml(), resourceCulture);
            }
        }

        internal static string FormCalculator_TotalStoragePerDay {
            get {
                return ResourceManager.GetString(global::a.b.amm(), resourceCulture);
            }
        }

        internal static string FormCalculator_TotalStoragePerDayUnits {
            get {
                return ResourceManager.GetString(global::a.b.amn(), resourceCulture);
            }
        }

        internal static string FormCalculator_Username {
            get {
                return ResourceManager.GetString(global::a.b.amo(), resourceCulture);
            }
        }

        internal static string FormCalculator_Version {
            get {
                return ResourceManager.GetString(global::a.b.amp(), resourceCulture);
            }
        }

        internal static string FormCalculator_VideoEncoding {
            get {
                return ResourceManager.GetString(global::a.b.amq(), resourceCulture);
            }
        }

        internal static string FormCameraBiDirectionalAudio_CheckBoxAudio {
            get {
                return ResourceManager.GetString(global::a.b.amr(), resourceCulture);
            }
        }

        internal static string FormCameraBiDirectionalAudio_Text {
            get {
                return ResourceManager.GetString(global::a.b.ams(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_LiveImage {
            get {
                return ResourceManager.GetString(global::a.b.amt(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_PauseAll {
            get {
                return ResourceManager.GetString(global::a.b.amu(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_ReferenceImage {
            get {
                return ResourceManager.GetString(global::a.b.amv(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_ResumeAll {
            get {
                return ResourceManager.GetString(global::a.b.amw(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_Title {
            get {
                return ResourceManager.GetString(global::a.b.amx(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_Update {
            get {
                return ResourceManager.GetString(global::a.b.amy(), resourceCulture);
            }
        }

        internal static string FormCameraCheck_UpdateAll {
            get {
                return ResourceManager.GetString(global::a.b.amz(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_ConfirmAlert {
            get {
                return ResourceManager.GetString(global::a.b.ana(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_ErrorText {
            get {
                return ResourceManager.GetString(global::a.b.anb(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_HeaderText {
            get {
                return ResourceManager.GetString(global::a.b.anc(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_LabelText {
            get {
                return ResourceManager.GetString(global::a.b.ane(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_SuccessText {
            get {
                return ResourceManager.GetString(global::a.b.anf(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_SyncCheckBoxText {
            get {
                return ResourceManager.GetString(global::a.b.ang(), resourceCulture);
            }
        }

        internal static string FormCameraDefaultPassword_SyncLabelText {
            get {
                return ResourceManager.GetString(global::a.b.anh(), resourceCulture);
            }
        }

        internal static string FormCameraProperties_FormTitle {
            get {
                return ResourceManager.GetString(global::a.b.ani(), resourceCulture);
            }
        }

        internal static string FormCameraPtzControl_PresetName {
            get {
                return ResourceManager.GetString(global::a.b.anj(), resourceCulture);
            }
        }

        internal static string FormCameraPtzControl_PresetPositions {
            get {
                return ResourceManager.GetString(global::a.b.ank(), resourceCulture);
            }
        }

        internal static string FormCameraPtzControl_Record {
            get {
                return ResourceManager.GetString(global::a.b.anl(), resourceCulture);
            }
        }

        internal static string FormCameraPtzControl_Tours {
            get {
                return ResourceManager.GetString(global::a.b.anm(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_Caption {
            get {
                return ResourceManager.GetString(global::a.b.ann(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ColumnIpAddressAndPort {
            get {
                return ResourceManager.GetString(global::a.b.ano(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ColumnMacAddress {
            get {
                return ResourceManager.GetString(global::a.b.anp(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ColumnModel {
            get {
                return ResourceManager.GetString(global::a.b.anq(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ColumnSerialNumber {
            get {
                return ResourceManager.GetString(global::a.b.anr(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ColumnSubnetMask {
            get {
                return ResourceManager.GetString(global::a.b.ans(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_Error {
            get {
                return ResourceManager.GetString(global::a.b.ant(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ErrorDisplayingCameraOrEncoder {
            get {
                return ResourceManager.GetString(global::a.b.anu(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ErrorHandlingDiscoveryOfCamera {
            get {
                return ResourceManager.GetString(global::a.b.anv(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ItemCantBeAddedCaption {
            get {
                return ResourceManager.GetString(global::a.b.anw(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ItemCantBeAddedMessage {
            get {
                return ResourceManager.GetString(global::a.b.anx(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ItemsCantBeAddedCaption {
            get {
                return ResourceManager.GetString(global::a.b.any(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ItemsCantBeAddedMessage {
            get {
                return ResourceManager.GetString(global::a.b.anz(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ItemsSelected {
            get {
                return ResourceManager.GetString(global::a.b.aoa(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_LoadingCameraDiscoveryTool {
            get {
                return ResourceManager.GetString(global::a.b.aob(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_NoItemsFound {
            get {
                return ResourceManager.GetString(global::a.b.aoc(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_None {
            get {
                return ResourceManager.GetString(global::a.b.aod(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_Notes {
            get {
                return ResourceManager.GetString(global::a.b.aoe(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_Searching {
            get {
                return ResourceManager.GetString(global::a.b.aof(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ToolbuttonRefresh {
            get {
                return ResourceManager.GetString(global::a.b.aog(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_ToolbuttonShowWebPage {
            get {
                return ResourceManager.GetString(global::a.b.aoh(), resourceCulture);
            }
        }

        internal static string FormCamerasDiscovered_Unknown {
            get {
                return ResourceManager.GetString(global::a.b.aoi(), resourceCulture);
            }
        }

        internal static string FormChangeIp_AutoSignIp {
            get {
                return ResourceManager.GetString(global::a.b.aoj(), resourceCulture);
            }
        }

        internal static string FormChangeIp_ButtonApply {
            get {
                return ResourceManager.GetString(global::a.b.aok(), resourceCulture);
            }
        }

        internal static string FormChangeIp_CannotActivate {
            get {
                return ResourceManager.GetString(global::a.b.aol(), resourceCulture);
            }
        }

        internal static string FormChangeIp_Caption {
            get {
                return ResourceManager.GetString(global::a.b.aom(), resourceCulture);
            }
        }

        internal static string FormChangeIp_ChangeStatus {
            get {
                return ResourceManager.GetString(global::a.b.aon(), resourceCulture);
            }
        }

        internal static string FormChangeIp_CheckBoxActivate {
            get {
                return ResourceManager.GetString(global::a.b.aoo(), resourceCulture);
            }
        }

        internal static string FormChangeIp_CheckBoxDhcp {
            get {
                return ResourceManager.GetString(global::a.b.aop(), resourceCulture);
            }
        }

        internal static string FormChangeIp_ConfirmIpChange {
            get {
                return ResourceManager.GetString(global::a.b.aoq(), resourceCulture);
            }
        }

        internal static string FormChangeIp_Error {
            get {
                return ResourceManager.GetString(global::a.b.aor(), resourceCulture);
            }
        }

        internal static string FormChangeIP_LabelGateway {
            get {
                return ResourceManager.GetString(global::a.b.aos(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelIpAddress {
            get {
                return ResourceManager.GetString(global::a.b.aot(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelNetwork {
            get {
                return ResourceManager.GetString(global::a.b.aou(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelNewIp {
            get {
                return ResourceManager.GetString(global::a.b.aov(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelStatus {
            get {
                return ResourceManager.GetString(global::a.b.aow(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelSubnet {
            get {
                return ResourceManager.GetString(global::a.b.aox(), resourceCulture);
            }
        }

        internal static string FormChangeIp_LabelSummary {
            get {
                return ResourceManager.GetString(global::a.b.aoy(), resourceCulture);
            }
        }

        internal static string FormChangeIp_MessageInvalidCredentials {
            get {
                return ResourceManager.GetString(global::a.b.aoz(), resourceCulture);
            }
        }

        internal static string FormChangeIp_NewIpAddressInvalid {
            get {
                return ResourceManager.GetString(global::a.b.apa(), resourceCulture);
            }
        }

        internal static string FormChangeIp_NewIpAddressMissing {
            get {
                return ResourceManager.GetString(global::a.b.apb(), resourceCulture);
            }
        }

        internal static string FormChangeIp_PasswordMismatch {
            get {
                return ResourceManager.GetString(global::a.b.apc(), resourceCulture);
            }
        }

        internal static string FormChangeIp_SelectAllDevicePrompt {
            get {
                return ResourceManager.GetString(global::a.b.apd(), resourceCulture);
            }
        }

        internal static string FormChangeIp_SelectDevice {
            get {
                return ResourceManager.GetString(global::a.b.ape(), resourceCulture);
            }
        }

        internal static string FormChangeIp_StatusCheckingIp {
            get {
                return ResourceManager.GetString(global::a.b.apf(), resourceCulture);
            }
        }

        internal static string FormChangeIp_StatusInvalidCredentials {
            get {
                return ResourceManager.GetString(global::a.b.apg(), resourceCulture);
            }
        }

        internal static string FormChangeIp_StatusIpAvailable {
            get {
                return ResourceManager.GetString(global::a.b.aph(), resourceCulture);
            }
        }

        internal static string FormChangeIp_StatusIpInUse {
            get {
                return ResourceManager.GetString(global::a.b.api(), resourceCulture);
            }
        }

        internal static string FormChangeIp_Success {
            get {
                return ResourceManager.GetString(global::a.b.apj(), resourceCulture);
            }
        }

        internal static string FormChangeIp_TestCompleted {
            get {
                return ResourceManager.GetString(global::a.b.apk(), resourceCulture);
            }
        }

        internal static string FormChangeIp_TestIp {
            get {
                return ResourceManager.GetString(global::a.b.apl(), resourceCulture);
            }
        }

        internal static string FormChangeIp_TestIpTooltip {
            get {
                return ResourceManager.GetString(global::a.b.apm(), resourceCulture);
            }
        }

        internal static string FormChangeIp_UsernameLocked {
            get {
                return ResourceManager.GetString(global::a.b.apn(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_Caption {
            get {
                return ResourceManager.GetString(global::a.b.apo(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_ErrorNotSupport {
            get {
                return ResourceManager.GetString(global::a.b.app(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_IpAddress {
            get {
                return ResourceManager.GetString(global::a.b.apq(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_ItemsSelected {
            get {
                return ResourceManager.GetString(global::a.b.apr(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_Port {
            get {
                return ResourceManager.GetString(global::a.b.aps(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_StartingIpAddress {
            get {
                return ResourceManager.GetString(global::a.b.apt(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_SubnetMask {
            get {
                return ResourceManager.GetString(global::a.b.apu(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettings_WarningMessageBoxMessage {
            get {
                return ResourceManager.GetString(global::a.b.apv(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettingsError_InvalidStartingIpAddress1 {
            get {
                return ResourceManager.GetString(global::a.b.apw(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettingsError_InvalidStartingIpAddress2 {
            get {
                return ResourceManager.GetString(global::a.b.apx(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettingsError_NoItemsSelected {
            get {
                return ResourceManager.GetString(global::a.b.apy(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettingsError_PasswordRequired {
            get {
                return ResourceManager.GetString(global::a.b.apz(), resourceCulture);
            }
        }

        internal static string FormChangeNetworkSettingsError_ValueNotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.aqa(), resourceCulture);
            }
        }

        internal static string FormChangePassword_ComplexityError {
            get {
                return ResourceManager.GetString(global::a.b.aqb(), resourceCulture);
            }
        }

        internal static string FormChangePassword_ComplexityErrorMessage {
            get {
                return ResourceManager.GetString(global::a.b.aqc(), resourceCulture);
            }
        }

        internal static string FormCpuThresholdExceeded_CpuThresholdExceeded {
            get {
                return ResourceManager.GetString(global::a.b.aqd(), resourceCulture);
            }
        }

        internal static string FormCpuThresholdExceeded_CpuThresholdExceededTitle {
            get {
                return ResourceManager.GetString(global::a.b.aqe(), resourceCulture);
            }
        }

        internal static string FormCpuThresholdExceeded_MemoryThresholdExceededTitle {
            get {
                return ResourceManager.GetString(global::a.b.aqf(), resourceCulture);
            }
        }

        internal static string FormCustomLayout_FormTitle {
            get {
                return ResourceManager.GetString(global::a.b.aqg(), resourceCulture);
            }
        }

        internal static string FormCustomLayout_MergeWarning {
            get {
                return ResourceManager.GetString(global::a.b.aqh(), resourceCulture);
            }
        }

        internal static string FormCustomLayout_SplitWarning {
            get {
                return ResourceManager.GetString(global::a.b.aqi(), resourceCulture);
            }
        }

        internal static string FormCustomLayoutChangedMessage {
            get {
                return ResourceManager.GetString(global::a.b.aqj(), resourceCulture);
            }
        }

        internal static string FormCustomLayoutMerge {
            get {
                return ResourceManager.GetString(global::a.b.aqk(), resourceCulture);
            }
        }

        internal static string FormCustomLayoutUnmerge {
            get {
                return ResourceManager.GetString(global::a.b.aql(), resourceCulture);
            }
        }

        internal static string FormCustomViewSave_Title {
            get {
                return ResourceManager.GetString(global::a.b.aqm(), resourceCulture);
            }
        }

        internal static string FormDatabaseRestore_CaptionMessageBox {
            get {
                return ResourceManager.GetString(global::a.b.aqn(), resourceCulture);
            }
        }

        internal static string FormDatabaseRestore_NotAdministratorMessage {
            get {
                return ResourceManager.GetString(global::a.b.aqo(), resourceCulture);
            }
        }

        internal static string FormDecoderConfiguration_MaxLimit {
            get {
                return ResourceManager.GetString(global::a.b.aqp(), resourceCulture);
            }
        }

        internal static string FormDecoderConfiguration_Title {
            get {
                return ResourceManager.GetString(global::a.b.aqq(), resourceCulture);
            }
        }

        internal static string FormDecoderTabBnc {
            get {
                return ResourceManager.GetString(global::a.b.aqr(), resourceCulture);
            }
        }

        internal static string FormDecoderTabHdmi {
            get {
                return ResourceManager.GetString(global::a.b.aqs(), resourceCulture);
            }
        }

        internal static string FormDecoderTabVga {
            get {
                return ResourceManager.GetString(global::a.b.aqt(), resourceCulture);
            }
        }

        internal static string FormDeivceManager_WizardActivateStatusBarMessage {
            get {
                return ResourceManager.GetString(global::a.b.aqu(), resourceCulture);
            }
        }

        internal static string FormDeivceManager_WizardCompleteApplyChanges {
            get {
                return ResourceManager.GetString(global::a.b.aqv(), resourceCulture);
            }
        }

        internal static string FormDeviceBackup_ButtonStart {
            get {
                return ResourceManager.GetString(global::a.b.aqw(), resourceCulture);
            }
        }

        internal static string FormDeviceBackup_Caption {
            get {
                return ResourceManager.GetString(global::a.b.aqx(), resourceCulture);
            }
        }

        internal static string FormDeviceBackup_LabelBackupLocation {
            get {
                return ResourceManager.GetString(global::a.b.aqy(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_BulkConfig {
            get {
                return ResourceManager.GetString(global::a.b.aqz(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_ConfigureNow {
            get {
                return ResourceManager.GetString(global::a.b.ara(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_GroupBoxSettingsCaption {
            get {
                return ResourceManager.GetString(global::a.b.arb(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_GroupBoxSourceCaption {
            get {
                return ResourceManager.GetString(global::a.b.arc(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_MessageBoxNoDeviceConfigurationUiErrorBody {
            get {
                return ResourceManager.GetString(global::a.b.ard(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_SelectTemplate {
            get {
                return ResourceManager.GetString(global::a.b.are(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_StatusMessageConfigurationLoading {
            get {
                return ResourceManager.GetString(global::a.b.arf(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_StatusMessageFailedRetrievingDeviceConfig {
            get {
                return ResourceManager.GetString(global::a.b.arg(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_StatusMessageGettingConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.arh(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_StatusMessageLoadTemplateConfig {
            get {
                return ResourceManager.GetString(global::a.b.ari(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_StatusMessageRetrievingDeviceConfig {
            get {
                return ResourceManager.GetString(global::a.b.arj(), resourceCulture);
            }
        }

        internal static string FormDeviceConfigureBulk_UnableToLoadConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.ark(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ButtonExportToCsvText {
            get {
                return ResourceManager.GetString(global::a.b.arl(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckBoxTextDiskTemperature {
            get {
                return ResourceManager.GetString(global::a.b.arm(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxAlarms {
            get {
                return ResourceManager.GetString(global::a.b.arn(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiagnosticDiskAbnormal {
            get {
                return ResourceManager.GetString(global::a.b.aro(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskFailed {
            get {
                return ResourceManager.GetString(global::a.b.arp(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskNormal {
            get {
                return ResourceManager.GetString(global::a.b.arq(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxDiskTemperatureGreaterThan50C {
            get {
                return ResourceManager.GetString(global::a.b.arr(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxFanFailed {
            get {
                return ResourceManager.GetString(global::a.b.ars(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxNoHardDisk {
            get {
                return ResourceManager.GetString(global::a.b.art(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxOfflineDevices {
            get {
                return ResourceManager.GetString(global::a.b.aru(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_CheckedListBoxVideoLoss {
            get {
                return ResourceManager.GetString(global::a.b.arv(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_LabelAsOf {
            get {
                return ResourceManager.GetString(global::a.b.arw(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_LabelFilters {
            get {
                return ResourceManager.GetString(global::a.b.arx(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_LabelThreshold {
            get {
                return ResourceManager.GetString(global::a.b.ary(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveStatus {
            get {
                return ResourceManager.GetString(global::a.b.arz(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnArchiveTimeLeft {
            get {
                return ResourceManager.GetString(global::a.b.asa(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnConnectedStatus {
            get {
                return ResourceManager.GetString(global::a.b.asb(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnCpuCount {
            get {
                return ResourceManager.GetString(global::a.b.asc(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentAlarmMap {
            get {
                return ResourceManager.GetString(global::a.b.asd(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnCurrentVideoLossMap {
            get {
                return ResourceManager.GetString(global::a.b.ase(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDeviceDateTime {
            get {
                return ResourceManager.GetString(global::a.b.asf(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDiagnosticDateTime {
            get {
                return ResourceManager.GetString(global::a.b.asg(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskCapacity {
            get {
                return ResourceManager.GetString(global::a.b.ash(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskHealth {
            get {
                return ResourceManager.GetString(global::a.b.asi(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureCelsius {
            get {
                return ResourceManager.GetString(global::a.b.asj(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnDiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(global::a.b.ask(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentBuildTime {
            get {
                return ResourceManager.GetString(global::a.b.asl(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentHardwareRevision {
            get {
                return ResourceManager.GetString(global::a.b.asm(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentMemorySize {
            get {
                return ResourceManager.GetString(global::a.b.asn(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnEquipmentName {
            get {
                return ResourceManager.GetString(global::a.b.aso(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnFanStatus {
            get {
                return ResourceManager.GetString(global::a.b.asp(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnGateway {
            get {
                return ResourceManager.GetString(global::a.b.asq(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnHostName {
            get {
                return ResourceManager.GetString(global::a.b.asr(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnIPAddress {
            get {
                return ResourceManager.GetString(global::a.b.ass(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnLastPolling {
            get {
                return ResourceManager.GetString(global::a.b.ast(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDeviceNames {
            get {
                return ResourceManager.GetString(global::a.b.asu(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnLdDiskNumbers {
            get {
                return ResourceManager.GetString(global::a.b.asv(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnLdSerialNumbers {
            get {
                return ResourceManager.GetString(global::a.b.asw(), resourceCulture);
            }
        }

        internal static string FormDeviceDiagnosticsGrid_ListColumnLdTotalSpaces {
            get {
                return ResourceManager.GetString(global::a.b.asx(), resourceCulture);
            }
        }
    }
}
