namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {
        
        internal static string FormMain_StatusMsgOpeningBulkConfig {
            get {
                return ResourceManager.GetString(a.b.bpb(), resourceCulture);
            }
        }
        
        internal static string FormMain_StatusMsgRetrievingData {
            get {
                return ResourceManager.GetString(a.b.bpc(), resourceCulture);
            }
        }
        
        internal static string FormMain_UserForceLogoutMessageBoxCaption {
            get {
                return ResourceManager.GetString(a.b.bpd(), resourceCulture);
            }
        }
        
        internal static string FormMain_UserForceLogutMessageBoxContent {
            get {
                return ResourceManager.GetString(a.b.bpe(), resourceCulture);
            }
        }
        
        internal static string FormMainUserLogoutMessage {
            get {
                return ResourceManager.GetString(a.b.bpf(), resourceCulture);
            }
        }
        
        internal static string FormMapConfigure_ConfigureMap {
            get {
                return ResourceManager.GetString(a.b.bpg(), resourceCulture);
            }
        }
        
        internal static string FormMapConfigure_LabelNotes {
            get {
                return ResourceManager.GetString(a.b.bph(), resourceCulture);
            }
        }
        
        internal static string FormMapConfigure_LabelNotesCamera {
            get {
                return ResourceManager.GetString(a.b.bpi(), resourceCulture);
            }
        }
        
        internal static string FormMapConfigure_MessageBoxRemoveElementConfirmBody {
            get {
                return ResourceManager.GetString(a.b.bpj(), resourceCulture);
            }
        }
        
        internal static string FormMapConfigure_MessageBoxRemoveElementConfirmCaption {
            get {
                return ResourceManager.GetString(a.b.bpk(), resourceCulture);
            }
        }
        
        internal static string FormMapLinkCameras {
            get {
                return ResourceManager.GetString(a.b.bpl(), resourceCulture);
            }
        }
        
        internal static string FormMapRename_NewTitle {
            get {
                return ResourceManager.GetString(a.b.bpm(), resourceCulture);
            }
        }
        
        internal static string FormMapRename_OldTitle {
            get {
                return ResourceManager.GetString(a.b.bpn(), resourceCulture);
            }
        }
        
        internal static string FormMapRename_Title {
            get {
                return ResourceManager.GetString(a.b.bpo(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_GroupboxSources {
            get {
                return ResourceManager.GetString(a.b.bpp(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_LabelMessages {
            get {
                return ResourceManager.GetString(a.b.bpq(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_LabelMessageType {
            get {
                return ResourceManager.GetString(a.b.bpr(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_LabelStatusbar {
            get {
                return ResourceManager.GetString(a.b.bps(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_Title {
            get {
                return ResourceManager.GetString(a.b.bpt(), resourceCulture);
            }
        }
        
        internal static string FormMessageLog_ViewLogs {
            get {
                return ResourceManager.GetString(a.b.bpu(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_BarChart {
            get {
                return ResourceManager.GetString(a.b.bpv(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_GraphType {
            get {
                return ResourceManager.GetString(a.b.bpw(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_LineChart {
            get {
                return ResourceManager.GetString(a.b.bpx(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_PortNumber {
            get {
                return ResourceManager.GetString(a.b.bpy(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_RxMbps {
            get {
                return ResourceManager.GetString(a.b.bpz(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_Title {
            get {
                return ResourceManager.GetString(a.b.bqa(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_TxMbps {
            get {
                return ResourceManager.GetString(a.b.bqb(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonAcknowledgeAll {
            get {
                return ResourceManager.GetString(a.b.bqc(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonAcknowledgeAllTooltip {
            get {
                return ResourceManager.GetString(a.b.bqd(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExport {
            get {
                return ResourceManager.GetString(a.b.bqe(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExportTooltip {
            get {
                return ResourceManager.GetString(a.b.bqf(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_Caption {
            get {
                return ResourceManager.GetString(a.b.bqg(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxAccessControl {
            get {
                return ResourceManager.GetString(a.b.bqh(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxAlarm {
            get {
                return ResourceManager.GetString(a.b.bqi(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxCustom {
            get {
                return ResourceManager.GetString(a.b.bqj(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDateTime {
            get {
                return ResourceManager.GetString(a.b.bqk(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDeviceOffline {
            get {
                return ResourceManager.GetString(a.b.bql(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDeviceOnline {
            get {
                return ResourceManager.GetString(a.b.bqm(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDevicePoweredUp {
            get {
                return ResourceManager.GetString(a.b.bqn(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFailed {
            get {
                return ResourceManager.GetString(a.b.bqo(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString(a.b.bqp(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxFanFailed {
            get {
                return ResourceManager.GetString(a.b.bqq(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxIllegalAccess {
            get {
                return ResourceManager.GetString(a.b.bqr(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxMotion {
            get {
                return ResourceManager.GetString(a.b.bqs(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxOther {
            get {
                return ResourceManager.GetString(a.b.bqt(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextInsertAlarm {
            get {
                return ResourceManager.GetString(a.b.bqu(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLicencePlateRecognition {
            get {
                return ResourceManager.GetString(a.b.bqv(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPRBlackList {
            get {
                return ResourceManager.GetString(a.b.bqw(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPROtherList {
            get {
                return ResourceManager.GetString(a.b.bqx(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPRWhiteList {
            get {
                return ResourceManager.GetString(a.b.bqy(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxUserLockedAtDevice {
            get {
                return ResourceManager.GetString(a.b.bqz(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString(a.b.bra(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxTooltip {
            get {
                return ResourceManager.GetString(a.b.brb(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxVcaAlarms {
            get {
                return ResourceManager.GetString(a.b.brc(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledge {
            get {
                return ResourceManager.GetString(a.b.brd(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledged {
            get {
                return ResourceManager.GetString(a.b.bre(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledgedBy {
            get {
                return ResourceManager.GetString(a.b.brf(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAlarms {
            get {
                return ResourceManager.GetString(a.b.brg(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnCamera {
            get {
                return ResourceManager.GetString(a.b.brh(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDevice {
            get {
                return ResourceManager.GetString(a.b.bri(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDeviceTime {
            get {
                return ResourceManager.GetString(a.b.brj(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnLocalTime {
            get {
                return ResourceManager.GetString(a.b.brk(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnMessage {
            get {
                return ResourceManager.GetString(a.b.brl(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationType {
            get {
                return ResourceManager.GetString(a.b.brm(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_FanFailed {
            get {
                return ResourceManager.GetString(a.b.brn(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFrom {
            get {
                return ResourceManager.GetString(a.b.bro(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFromTooltip {
            get {
                return ResourceManager.GetString(a.b.brp(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelTo {
            get {
                return ResourceManager.GetString(a.b.brq(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelToTooltip {
            get {
                return ResourceManager.GetString(a.b.brr(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedBody {
            get {
                return ResourceManager.GetString(a.b.brs(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedCaption {
            get {
                return ResourceManager.GetString(a.b.brt(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllBody {
            get {
                return ResourceManager.GetString(a.b.bru(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllCaption {
            get {
                return ResourceManager.GetString(a.b.brv(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxCouldntPopulateGridBody {
            get {
                return ResourceManager.GetString(a.b.brw(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxCouldntPopulateGridCaption {
            get {
                return ResourceManager.GetString(a.b.brx(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody {
            get {
                return ResourceManager.GetString(a.b.bry(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesBody {
            get {
                return ResourceManager.GetString(a.b.brz(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesCaption {
            get {
                return ResourceManager.GetString(a.b.bsa(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxVideoUnavailableBody {
            get {
                return ResourceManager.GetString(a.b.bsb(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxVideoUnavailableCaption {
            get {
                return ResourceManager.GetString(a.b.bsc(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_Notifications {
            get {
                return ResourceManager.GetString(a.b.bsd(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewLive {
            get {
                return ResourceManager.GetString(a.b.bse(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewLiveTooltip {
            get {
                return ResourceManager.GetString(a.b.bsf(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStored {
            get {
                return ResourceManager.GetString(a.b.bsg(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStoredTooltip {
            get {
                return ResourceManager.GetString(a.b.bsh(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_StatusBarMessageErrorPopulatingNotifications {
            get {
                return ResourceManager.GetString(a.b.bsi(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_labelDateTimeFrom {
            get {
                return ResourceManager.GetString(a.b.bsj(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_labelDateTimeTo {
            get {
                return ResourceManager.GetString(a.b.bsk(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_Title {
            get {
                return ResourceManager.GetString(a.b.bsl(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_Caption {
            get {
                return ResourceManager.GetString(a.b.bsm(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_MultipleDeviceSelect {
            get {
                return ResourceManager.GetString(a.b.bsn(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetCode {
            get {
                return ResourceManager.GetString(a.b.bso(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetCodeMissing {
            get {
                return ResourceManager.GetString(a.b.bsp(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetToDefault {
            get {
                return ResourceManager.GetString(a.b.bsq(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_SerialNumber {
            get {
                return ResourceManager.GetString(a.b.bsr(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_Titile {
            get {
                return ResourceManager.GetString(a.b.bss(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ButtonExportXmlFile {
            get {
                return ResourceManager.GetString(a.b.bst(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_Caption {
            get {
                return ResourceManager.GetString(a.b.bsu(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_EmeaSupport {
            get {
                return ResourceManager.GetString(a.b.bsv(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrAuthorizeIsRequired {
            get {
                return ResourceManager.GetString(a.b.bsw(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrInvalidPwSpecialChars {
            get {
                return ResourceManager.GetString(a.b.bsx(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrNewPwIsRequired {
            get {
                return ResourceManager.GetString(a.b.bsy(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrPwMinLengthRequired {
            get {
                return ResourceManager.GetString(a.b.bsz(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_Guideline {
            get {
                return ResourceManager.GetString(a.b.bta(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_HeaderImportAuthorizedFile {
            get {
                return ResourceManager.GetString(a.b.btb(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_HeadTitle {
            get {
                return ResourceManager.GetString(a.b.btc(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelExportXmlFile {
            get {
                return ResourceManager.GetString(a.b.btd(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelImportXmlFile {
            get {
                return ResourceManager.GetString(a.b.bte(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelNewPassword {
            get {
                return ResourceManager.GetString(a.b.btf(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelNewPasswordRules {
            get {
                return ResourceManager.GetString(a.b.btg(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexity {
            get {
                return ResourceManager.GetString(a.b.bth(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexityFailText {
            get {
                return ResourceManager.GetString(a.b.bti(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexityNote {
            get {
                return ResourceManager.GetString(a.b.btj(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordRules {
            get {
                return ResourceManager.GetString(a.b.btk(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelResetFile {
            get {
                return ResourceManager.GetString(a.b.btl(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelSendFile {
            get {
                return ResourceManager.GetString(a.b.btm(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountCreate_QrCodeMenu {
            get {
                return ResourceManager.GetString(a.b.btn(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_DailyReport {
            get {
                return ResourceManager.GetString(a.b.bto(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ExportToCSV {
            get {
                return ResourceManager.GetString(a.b.btp(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_Filters {
            get {
                return ResourceManager.GetString(a.b.btq(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_GraphEnter {
            get {
                return ResourceManager.GetString(a.b.btr(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_MonthlyReport {
            get {
                return ResourceManager.GetString(a.b.bts(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_People {
            get {
                return ResourceManager.GetString(a.b.btt(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportMenu {
            get {
                return ResourceManager.GetString(a.b.btu(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportText {
            get {
                return ResourceManager.GetString(a.b.btv(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportType {
            get {
                return ResourceManager.GetString(a.b.btw(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsIn {
            get {
                return ResourceManager.GetString(a.b.btx(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsOut {
            get {
                return ResourceManager.GetString(a.b.bty(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsPeriod {
            get {
                return ResourceManager.GetString(a.b.btz(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsTotal {
            get {
                return ResourceManager.GetString(a.b.bua(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_TimeHour {
            get {
                return ResourceManager.GetString(a.b.bub(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_WeeklyReport {
            get {
                return ResourceManager.GetString(a.b.buc(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_YearlyReport {
            get {
                return ResourceManager.GetString(a.b.bud(), resourceCulture);
            }
        }
        
        internal static string FormPlateListAdd_Number {
            get {
                return ResourceManager.GetString(a.b.bue(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDaysHeader {
            get {
                return ResourceManager.GetString(a.b.buf(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDeleteHeader {
            get {
                return ResourceManager.GetString(a.b.bug(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDeviceCameraHeader {
            get {
                return ResourceManager.GetString(a.b.buh(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnEndTimeHeader {
            get {
                return ResourceManager.GetString(a.b.bui(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnNextScheduleDateTimeHeader {
            get {
                return ResourceManager.GetString(a.b.buj(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnStartTimeHeader {
            get {
                return ResourceManager.GetString(a.b.buk(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnStatusHeader {
            get {
                return ResourceManager.GetString(a.b.bul(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayEveryday {
            get {
                return ResourceManager.GetString(a.b.bum(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayFriday {
            get {
                return ResourceManager.GetString(a.b.bun(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayMonday {
            get {
                return ResourceManager.GetString(a.b.buo(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DaySaturday {
            get {
                return ResourceManager.GetString(a.b.bup(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DaySunday {
            get {
                return ResourceManager.GetString(a.b.buq(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayThursday {
            get {
                return ResourceManager.GetString(a.b.bur(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayTuesday {
            get {
                return ResourceManager.GetString(a.b.bus(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayWednesday {
            get {
                return ResourceManager.GetString(a.b.but(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_FormTitle {
            get {
                return ResourceManager.GetString(a.b.buu(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipDays {
            get {
                return ResourceManager.GetString(a.b.buv(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipDelete {
            get {
                return ResourceManager.GetString(a.b.buw(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipEndTime {
            get {
                return ResourceManager.GetString(a.b.bux(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipNextSchedule {
            get {
                return ResourceManager.GetString(a.b.buy(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipStartTime {
            get {
                return ResourceManager.GetString(a.b.buz(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipStatus {
            get {
                return ResourceManager.GetString(a.b.bva(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipTaskDeviceCamera {
            get {
                return ResourceManager.GetString(a.b.bvb(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Address {
            get {
                return ResourceManager.GetString(a.b.bvc(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraCheck {
            get {
                return ResourceManager.GetString(a.b.bvd(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraInformation {
            get {
                return ResourceManager.GetString(a.b.bve(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CamerasInAlarm {
            get {
                return ResourceManager.GetString(a.b.bvf(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CamerasInVideoLoss {
            get {
                return ResourceManager.GetString(a.b.bvg(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraTitle {
            get {
                return ResourceManager.GetString(a.b.bvh(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ColTitle {
            get {
                return ResourceManager.GetString(a.b.bvi(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CurrentChannelConnections {
            get {
                return ResourceManager.GetString(a.b.bvj(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DeviceTime {
            get {
                return ResourceManager.GetString(a.b.bvk(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DiskTempCelsius {
            get {
                return ResourceManager.GetString(a.b.bvl(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DiskTempFahren {
            get {
                return ResourceManager.GetString(a.b.bvm(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ExportToPdf {
            get {
                return ResourceManager.GetString(a.b.bvn(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FanStatus {
            get {
                return ResourceManager.GetString(a.b.bvo(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FirmwareVersion {
            get {
                return ResourceManager.GetString(a.b.bvp(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FirstRecordedVideo {
            get {
                return ResourceManager.GetString(a.b.bvq(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HardwareRevision {
            get {
                return ResourceManager.GetString(a.b.bvr(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddCapacity {
            get {
                return ResourceManager.GetString(a.b.bvs(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddStatus {
            get {
                return ResourceManager.GetString(a.b.bvt(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddTemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.bvu(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.bvv(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IpAddress {
            get {
                return ResourceManager.GetString(a.b.bvw(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IsOnline {
            get {
                return ResourceManager.GetString(a.b.bvx(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IsPtz {
            get {
                return ResourceManager.GetString(a.b.bvy(), resourceCulture);
            }
        }
        
        internal static string FormReporting_LastRecordedVideo {
            get {
                return ResourceManager.GetString(a.b.bvz(), resourceCulture);
            }
        }
        
        internal static string FormReporting_LiveImage {
            get {
                return ResourceManager.GetString(a.b.bwa(), resourceCulture);
            }
        }
        
        internal static string FormReporting_MacAddress {
            get {
                return ResourceManager.GetString(a.b.bwb(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Manufacturer {
            get {
                return ResourceManager.GetString(a.b.bwc(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Model {
            get {
                return ResourceManager.GetString(a.b.bwd(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Network {
            get {
                return ResourceManager.GetString(a.b.bwe(), resourceCulture);
            }
        }
        
        internal static string FormReporting_NotificationPort {
            get {
                return ResourceManager.GetString(a.b.bwf(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PhoneExtension {
            get {
                return ResourceManager.GetString(a.b.bwg(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PhysicalDiskCount {
            get {
                return ResourceManager.GetString(a.b.bwh(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PreparedBy {
            get {
                return ResourceManager.GetString(a.b.bwi(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Recordings {
            get {
                return ResourceManager.GetString(a.b.bwj(), resourceCulture);
            }
        }
        
        internal static string FormReporting_RecordingStatus {
            get {
                return ResourceManager.GetString(a.b.bwk(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ReferenceImage {
            get {
                return ResourceManager.GetString(a.b.bwl(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ReferenceImageTime {
            get {
                return ResourceManager.GetString(a.b.bwm(), resourceCulture);
            }
        }
        
        internal static string FormReporting_SerialNumber {
            get {
                return ResourceManager.GetString(a.b.bwn(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessageCompleted {
            get {
                return ResourceManager.GetString(a.b.bwo(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessageDeviceReportAlreadyRunning {
            get {
                return ResourceManager.GetString(a.b.bwp(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessagePleaseWait {
            get {
                return ResourceManager.GetString(a.b.bwq(), resourceCulture);
            }
        }
        
        internal static string FormReporting_System {
            get {
                return ResourceManager.GetString(a.b.bwr(), resourceCulture);
            }
        }
        
        internal static string FormReporting_TemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.bws(), resourceCulture);
            }
        }
        
        internal static string FormReporting_TemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.bwt(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Title {
            get {
                return ResourceManager.GetString(a.b.bwu(), resourceCulture);
            }
        }
        
        internal static string FormReporting_VideoStoredInDays {
            get {
                return ResourceManager.GetString(a.b.bwv(), resourceCulture);
            }
        }
        
        internal static string FormReporting_VideoStoredInHours {
            get {
                return ResourceManager.GetString(a.b.bww(), resourceCulture);
            }
        }
        
        internal static string FormSearch_FormSearch {
            get {
                return ResourceManager.GetString(a.b.bwx(), resourceCulture);
            }
        }
    }
}
