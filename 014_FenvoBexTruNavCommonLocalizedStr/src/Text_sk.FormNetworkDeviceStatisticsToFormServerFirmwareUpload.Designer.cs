namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sk {
        
        internal static string FormNetworkDeviceStatistics_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNetworkDeviceStatistics_Title(), resourceCulture);
            }
        }
        
        internal static string FormNetworkDeviceStatistics_TxMbps {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNetworkDeviceStatistics_TxMbps(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonAcknowledgeAll {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_ButtonAcknowledgeAll(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonAcknowledgeAllTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_ButtonAcknowledgeAllTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_ButtonExport(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_ButtonExportTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_ButtonExportTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_Caption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxAccessControl {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxAccessControl(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxAlarm(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxCustom {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxCustom(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDateTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDateTime(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDeviceOffline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDeviceOffline(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDeviceOnline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDeviceOnline(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDevicePoweredUp {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDevicePoweredUp(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDiskFailed(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxDiskFull(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxFanFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxFanFailed(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxIllegalAccess {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxIllegalAccess(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxMotion {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxMotion(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxOther {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxOther(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextInsertAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxTextInsertAlarm(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLicencePlateRecognition {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxTextLicencePlateRecognition(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPRBlackList {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxTextLPRBlackList(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPROtherList {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxTextLPROtherList(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxTextLPRWhiteList {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxTextLPRWhiteList(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxUserLockedAtDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxUserLockedAtDevice(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckBoxVideoLoss(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckedListBoxTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_CheckedListBoxVcaAlarms {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_CheckedListBoxVcaAlarms(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledge {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnAcknowledge(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledged {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnAcknowledged(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAcknowledgedBy {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnAcknowledgedBy(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnAlarms {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnAlarms(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnCamera {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnCamera(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnDevice(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnDeviceTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnDeviceTime(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnLocalTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnLocalTime(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnMessage(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_DataGridViewColumnNotificationType {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_DataGridViewColumnNotificationType(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_FanFailed {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_FanFailed(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFrom {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_LabelFrom(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelFromTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_LabelFromTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelTo {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_LabelTo(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_LabelToTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_LabelToTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxAcknowledgeAllFailedBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxAcknowledgeAllFailedCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxAcknowledgeAllFailedCaption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxConfirmAcknowledgeAllBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxConfirmAcknowledgeAllCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxConfirmAcknowledgeAllCaption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxCouldntPopulateGridBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxCouldntPopulateGridBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxCouldntPopulateGridCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxCouldntPopulateGridCaption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxInsufficientPermissionsToAcknowlegeAllBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxInsufficientPrivilegesBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxInsufficientPrivilegesCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxInsufficientPrivilegesCaption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxVideoUnavailableBody {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxVideoUnavailableBody(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_MessageBoxVideoUnavailableCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_MessageBoxVideoUnavailableCaption(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_Notifications {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_Notifications(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewLive {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_RadioButtonViewLive(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewLiveTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_RadioButtonViewLiveTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStored {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_RadioButtonViewStored(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_RadioButtonViewStoredTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_RadioButtonViewStoredTooltip(), resourceCulture);
            }
        }
        
        internal static string FormNotifier_StatusBarMessageErrorPopulatingNotifications {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifier_StatusBarMessageErrorPopulatingNotifications(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_labelDateTimeFrom {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifierDateTimeFilter_labelDateTimeFrom(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_labelDateTimeTo {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifierDateTimeFilter_labelDateTimeTo(), resourceCulture);
            }
        }
        
        internal static string FormNotifierDateTimeFilter_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.FormNotifierDateTimeFilter_Title(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_Caption(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_MultipleDeviceSelect {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_MultipleDeviceSelect(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetCode {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_ResetCode(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetCodeMissing {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_ResetCodeMissing(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_ResetToDefault {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_ResetToDefault(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_SerialNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_SerialNumber(), resourceCulture);
            }
        }
        
        internal static string FormPasswordReset_Titile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordReset_Titile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ButtonExportXmlFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_ButtonExportXmlFile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_Caption(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_EmeaSupport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_EmeaSupport(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrAuthorizeIsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_ErrAuthorizeIsRequired(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrInvalidPwSpecialChars {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_ErrInvalidPwSpecialChars(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrNewPwIsRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_ErrNewPwIsRequired(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_ErrPwMinLengthRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_ErrPwMinLengthRequired(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_Guideline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_Guideline(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_HeaderImportAuthorizedFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_HeaderImportAuthorizedFile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_HeadTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_HeadTitle(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelExportXmlFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelExportXmlFile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelImportXmlFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelImportXmlFile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelNewPassword {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelNewPassword(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelNewPasswordRules {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelNewPasswordRules(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelPasswordComplexity(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexityFailText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelPasswordComplexityFailText(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordComplexityNote {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelPasswordComplexityNote(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelPasswordRules {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelPasswordRules(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelResetFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelResetFile(), resourceCulture);
            }
        }
        
        internal static string FormPasswordResetXml_LabelSendFile {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPasswordResetXml_LabelSendFile(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountCreate_QrCodeMenu {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountCreate_QrCodeMenu(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_DailyReport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_DailyReport(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ExportToCSV {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_ExportToCSV(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_Filters {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_Filters(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_GraphEnter {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_GraphEnter(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_MonthlyReport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_MonthlyReport(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_People {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_People(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportMenu {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_ReportMenu(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_ReportText(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_ReportType {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_ReportType(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsIn {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_StatisticsIn(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsOut {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_StatisticsOut(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsPeriod {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_StatisticsPeriod(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_StatisticsTotal {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_StatisticsTotal(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_TimeHour {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_TimeHour(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_WeeklyReport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_WeeklyReport(), resourceCulture);
            }
        }
        
        internal static string FormPeopleCountReport_YearlyReport {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPeopleCountReport_YearlyReport(), resourceCulture);
            }
        }
        
        internal static string FormPlateListAdd_Number {
            get {
                return ResourceManager.GetString(ResourceKeys.FormPlateListAdd_Number(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDaysHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnDaysHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDeleteHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnDeleteHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnDeviceCameraHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnDeviceCameraHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnEndTimeHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnEndTimeHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnNextScheduleDateTimeHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnNextScheduleDateTimeHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnStartTimeHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnStartTimeHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ColumnStatusHeader {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ColumnStatusHeader(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayEveryday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayEveryday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayFriday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayFriday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayMonday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayMonday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DaySaturday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DaySaturday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DaySunday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DaySunday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayThursday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayThursday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayTuesday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayTuesday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_DayWednesday {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_DayWednesday(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_FormTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_FormTitle(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipDays(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipDelete {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipDelete(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipEndTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipEndTime(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipNextSchedule {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipNextSchedule(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipStartTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipStartTime(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipStatus(), resourceCulture);
            }
        }
        
        internal static string FormRecurringTask_ToolTipTaskDeviceCamera {
            get {
                return ResourceManager.GetString(ResourceKeys.FormRecurringTask_ToolTipTaskDeviceCamera(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Address {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Address(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraCheck {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CameraCheck(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraInformation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CameraInformation(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CamerasInAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CamerasInAlarm(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CamerasInVideoLoss {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CamerasInVideoLoss(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CameraTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CameraTitle(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ColTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_ColTitle(), resourceCulture);
            }
        }
        
        internal static string FormReporting_CurrentChannelConnections {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_CurrentChannelConnections(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DeviceTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_DeviceTime(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DiskTempCelsius {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_DiskTempCelsius(), resourceCulture);
            }
        }
        
        internal static string FormReporting_DiskTempFahren {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_DiskTempFahren(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ExportToPdf {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_ExportToPdf(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FanStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_FanStatus(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FirmwareVersion {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_FirmwareVersion(), resourceCulture);
            }
        }
        
        internal static string FormReporting_FirstRecordedVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_FirstRecordedVideo(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HardwareRevision {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_HardwareRevision(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddCapacity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_HddCapacity(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_HddStatus(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddTemperatureCelsius {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_HddTemperatureCelsius(), resourceCulture);
            }
        }
        
        internal static string FormReporting_HddTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_HddTemperatureFahrenheit(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IpAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_IpAddress(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IsOnline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_IsOnline(), resourceCulture);
            }
        }
        
        internal static string FormReporting_IsPtz {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_IsPtz(), resourceCulture);
            }
        }
        
        internal static string FormReporting_LastRecordedVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_LastRecordedVideo(), resourceCulture);
            }
        }
        
        internal static string FormReporting_LiveImage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_LiveImage(), resourceCulture);
            }
        }
        
        internal static string FormReporting_MacAddress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_MacAddress(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Manufacturer {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Manufacturer(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Model {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Model(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Network {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Network(), resourceCulture);
            }
        }
        
        internal static string FormReporting_NotificationPort {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_NotificationPort(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PhoneExtension {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_PhoneExtension(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PhysicalDiskCount {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_PhysicalDiskCount(), resourceCulture);
            }
        }
        
        internal static string FormReporting_PreparedBy {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_PreparedBy(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Recordings {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Recordings(), resourceCulture);
            }
        }
        
        internal static string FormReporting_RecordingStatus {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_RecordingStatus(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ReferenceImage {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_ReferenceImage(), resourceCulture);
            }
        }
        
        internal static string FormReporting_ReferenceImageTime {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_ReferenceImageTime(), resourceCulture);
            }
        }
        
        internal static string FormReporting_SerialNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_SerialNumber(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessageCompleted {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_StatusMessageCompleted(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessageDeviceReportAlreadyRunning {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_StatusMessageDeviceReportAlreadyRunning(), resourceCulture);
            }
        }
        
        internal static string FormReporting_StatusMessagePleaseWait {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_StatusMessagePleaseWait(), resourceCulture);
            }
        }
        
        internal static string FormReporting_System {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_System(), resourceCulture);
            }
        }
        
        internal static string FormReporting_TemperatureCelsius {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_TemperatureCelsius(), resourceCulture);
            }
        }
        
        internal static string FormReporting_TemperatureFahrenheit {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_TemperatureFahrenheit(), resourceCulture);
            }
        }
        
        internal static string FormReporting_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_Title(), resourceCulture);
            }
        }
        
        internal static string FormReporting_VideoStoredInDays {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_VideoStoredInDays(), resourceCulture);
            }
        }
        
        internal static string FormReporting_VideoStoredInHours {
            get {
                return ResourceManager.GetString(ResourceKeys.FormReporting_VideoStoredInHours(), resourceCulture);
            }
        }
        
        internal static string FormSearch_FormSearch {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_FormSearch(), resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgress {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgress(), resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgressCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgressCaption(), resourceCulture);
            }
        }
        
        internal static string FormSearch_MessageSearchInProgressForDiskAnalysis {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_MessageSearchInProgressForDiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string FormSearch_PeopleDensity {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSearch_PeopleDensity(), resourceCulture);
            }
        }
        
        internal static string FormSelectedDigitalOutputsText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormSelectedDigitalOutputsText(), resourceCulture);
            }
        }
        
        internal static string FormServer_HealthDiagnostic_LabelDeviceOffline {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServer_HealthDiagnostic_LabelDeviceOffline(), resourceCulture);
            }
        }
        
        internal static string FormServerCredential_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerCredential_Caption(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_BackupDatabase {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_BackupDatabase(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_ButtonNowBackup {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_ButtonNowBackup(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_LabelDatabaseFilename {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_LabelDatabaseFilename(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseBackup_LabelIfFileExistOverWritten {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseBackup_LabelIfFileExistOverWritten(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ButtonNowRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_ButtonNowRestore(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_CheckBoxDefaultAuthentication {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_CheckBoxDefaultAuthentication(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_ErrorFieldRequired {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_ErrorFieldRequired(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_FormServerDatabaseRestore {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_FormServerDatabaseRestore(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelDatabaseLocation {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_LabelDatabaseLocation(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_LabelUserNameText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_LabelUserNameText(), resourceCulture);
            }
        }
        
        internal static string FormServerDatabaseRestore_RestoreSuccessful {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerDatabaseRestore_RestoreSuccessful(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ButtonUploadNowText {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ButtonUploadNowText(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderMissingDestinationDevice(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderMissingFirmware {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderMissingFirmware(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_ErrorProviderNetworkShareNotSupported(), resourceCulture);
            }
        }
        
        internal static string FormServerFirmwareUpload_FilterAllFilesString {
            get {
                return ResourceManager.GetString(ResourceKeys.FormServerFirmwareUpload_FilterAllFilesString(), resourceCulture);
            }
        }
    }
}
