namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_en {

        internal static string FormServerHealthDiagnostics_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerHealthDiagnostics_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_ButtonTest {
            get {
                return ResourceManager.GetString("FormServerNotifications_ButtonTest", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_Caption {
            get {
                return ResourceManager.GetString("FormServerNotifications_Caption", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxAlarm {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxAlarm", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFailure {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxDiskFailure", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxDiskFull {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxDiskFull", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxMotion {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxMotion", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_CheckBoxVideoLoss {
            get {
                return ResourceManager.GetString("FormServerNotifications_CheckBoxVideoLoss", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelAlternateAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelAlternateAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelDays {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelDays", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelEmailPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelEmailPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationLifeSpan {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationLifeSpan", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelNotificationPorts {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelNotificationPorts", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelPrimaryAddress {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelPrimaryAddress", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelSendEmailNotificationOn {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelSendEmailNotificationOn", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_LabelTcpPort {
            get {
                return ResourceManager.GetString("FormServerNotifications_LabelTcpPort", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_NoteNotificationDeviceDependent {
            get {
                return ResourceManager.GetString("FormServerNotifications_NoteNotificationDeviceDependent", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_RestartMessage {
            get {
                return ResourceManager.GetString("FormServerNotifications_RestartMessage", resourceCulture);
            }
        }
        
        internal static string FormServerNotifications_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerNotifications_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonLaunch {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonLaunch", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ButtonTestCaption {
            get {
                return ResourceManager.GetString("FormServerProperties_ButtonTestCaption", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpLinkBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpLinkBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderCustomHelpTitleBlank {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderCustomHelpTitleBlank", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_ErrorProviderInvalidSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_ErrorProviderInvalidSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelAuthenticationComplexity {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelAuthenticationComplexity", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelClientDownloadUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelClientDownloadUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpLink {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpLink", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelCustomHelpTitle {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelCustomHelpTitle", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplay {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplay", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplayMinutes {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplayMinutes", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelInstantReplaySeconds {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelInstantReplaySeconds", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelOptionalField {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelOptionalField", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelPermissionModel {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelPermissionModel", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_labelServerUrl {
            get {
                return ResourceManager.GetString("FormServerProperties_labelServerUrl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpPort {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpPort", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpServer {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpServer", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSmtpUserNameText {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSmtpUserNameText", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_LabelSsl {
            get {
                return ResourceManager.GetString("FormServerProperties_LabelSsl", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_MessageBoxUnableToReachClientDownloadPage {
            get {
                return ResourceManager.GetString("FormServerProperties_MessageBoxUnableToReachClientDownloadPage", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusBarMessageCheckingAddress {
            get {
                return ResourceManager.GetString("FormServerProperties_StatusBarMessageCheckingAddress", resourceCulture);
            }
        }
        
        internal static string FormServerProperties_StatusMessageSentTestEmail {
            get {
                return ResourceManager.GetString("FormServerProperties_StatusMessageSentTestEmail", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_CheckboxRemoveTaskOnCompleted", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_ErrorProviderInvalidTime {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_ErrorProviderInvalidTime", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_FormServerScheduledTaskStartDate", resourceCulture);
            }
        }
        
        internal static string FormServerScheduledTaskStartDate_LabelScheduleDate {
            get {
                return ResourceManager.GetString("FormServerScheduledTaskStartDate_LabelScheduleDate", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_FormServiceStatus {
            get {
                return ResourceManager.GetString("FormServiceStatus_FormServiceStatus", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDiagnosticPolling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelDiagnosticPolling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelDisable {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelDisable", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelLocalScheduling {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelLocalScheduling", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNetworkTimeProtocol {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNetworkTimeProtocol", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelNotificationProcessor {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelNotificationProcessor", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOff {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOff", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelOn {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelOn", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStart {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStart", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_LabelStop {
            get {
                return ResourceManager.GetString("FormServiceStatus_LabelStop", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxStartServicesCaption {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxStartServicesCaption", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStartServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStartServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_MessageBoxUnableToStopServiceMessage {
            get {
                return ResourceManager.GetString("FormServiceStatus_MessageBoxUnableToStopServiceMessage", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_NotInstalled {
            get {
                return ResourceManager.GetString("FormServiceStatus_NotInstalled", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_OnThisMachine {
            get {
                return ResourceManager.GetString("FormServiceStatus_OnThisMachine", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageAdminRightsRequired {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageAdminRightsRequired", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisabledService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisabledService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageDisablingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageDisablingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageFailedToStartService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageFailedToStartService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStartingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStartingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppedService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppedService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageStoppingService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageStoppingService", resourceCulture);
            }
        }
        
        internal static string FormServiceStatus_StatusBarMessageUnableToDisableService {
            get {
                return ResourceManager.GetString("FormServiceStatus_StatusBarMessageUnableToDisableService", resourceCulture);
            }
        }
        
        internal static string FormSettings_ButtonNotifierSoundPreviewToolTip {
            get {
                return ResourceManager.GetString("FormSettings_ButtonNotifierSoundPreviewToolTip", resourceCulture);
            }
        }
        
        internal static string FormSettings_EnableAudioFromDevices {
            get {
                return ResourceManager.GetString("FormSettings_EnableAudioFromDevices", resourceCulture);
            }
        }
        
        internal static string FormSettings_LabelNotifierSound {
            get {
                return ResourceManager.GetString("FormSettings_LabelNotifierSound", resourceCulture);
            }
        }
        
        internal static string FormSettings_LimitMaxCpuUsage {
            get {
                return ResourceManager.GetString("FormSettings_LimitMaxCpuUsage", resourceCulture);
            }
        }
        
        internal static string FormSettings_PreserverAspectRatio {
            get {
                return ResourceManager.GetString("FormSettings_PreserverAspectRatio", resourceCulture);
            }
        }
        
        internal static string FormSettings_SettingsTabCaption {
            get {
                return ResourceManager.GetString("FormSettings_SettingsTabCaption", resourceCulture);
            }
        }
        
        internal static string FormSettings_UseVideoCard {
            get {
                return ResourceManager.GetString("FormSettings_UseVideoCard", resourceCulture);
            }
        }
        
        internal static string FormTestEmail_FormTitle {
            get {
                return ResourceManager.GetString("FormTestEmail_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormTestEmail_LabelToText {
            get {
                return ResourceManager.GetString("FormTestEmail_LabelToText", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_Date {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_Date", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_GoToText {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_GoToText", resourceCulture);
            }
        }
        
        internal static string FormTimelineGotoDate_UnsupportedTime {
            get {
                return ResourceManager.GetString("FormTimelineGotoDate_UnsupportedTime", resourceCulture);
            }
        }
        
        internal static string FormTitle_ClientServerProperties {
            get {
                return ResourceManager.GetString("FormTitle_ClientServerProperties", resourceCulture);
            }
        }
        
        internal static string FormTitle_ImportAddressBook {
            get {
                return ResourceManager.GetString("FormTitle_ImportAddressBook", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_AddUser {
            get {
                return ResourceManager.GetString("FormUserAdd_AddUser", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderMissingConfirmPassword {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderMissingConfirmPassword", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderPasswordNotMatching {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderPasswordNotMatching", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderPasswordRequired {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderPasswordRequired", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUerNameIsNotUniqueException {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUerNameIsNotUniqueException", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUsernameRequired {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUsernameRequired", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_ErrorProviderUsernameTooShort {
            get {
                return ResourceManager.GetString("FormUserAdd_ErrorProviderUsernameTooShort", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_Header {
            get {
                return ResourceManager.GetString("FormUserAdd_Header", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_InvalidUsername {
            get {
                return ResourceManager.GetString("FormUserAdd_InvalidUsername", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_LabelConfirmPassword {
            get {
                return ResourceManager.GetString("FormUserAdd_LabelConfirmPassword", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_LabelUserNameText {
            get {
                return ResourceManager.GetString("FormUserAdd_LabelUserNameText", resourceCulture);
            }
        }
        
        internal static string FormUserAdd_UnableToSendActivationEmail {
            get {
                return ResourceManager.GetString("FormUserAdd_UnableToSendActivationEmail", resourceCulture);
            }
        }
        
        internal static string FormUserList_Caption {
            get {
                return ResourceManager.GetString("FormUserList_Caption", resourceCulture);
            }
        }
        
        internal static string FormUserList_Comments {
            get {
                return ResourceManager.GetString("FormUserList_Comments", resourceCulture);
            }
        }
        
        internal static string FormUserList_DataGridViewTextBoxColumnPhoneExtension {
            get {
                return ResourceManager.GetString("FormUserList_DataGridViewTextBoxColumnPhoneExtension", resourceCulture);
            }
        }
        
        internal static string FormUserList_IsActive {
            get {
                return ResourceManager.GetString("FormUserList_IsActive", resourceCulture);
            }
        }
        
        internal static string FormUserList_UserNameDataGridViewTextBoxColumnHeaderText {
            get {
                return ResourceManager.GetString("FormUserList_UserNameDataGridViewTextBoxColumnHeaderText", resourceCulture);
            }
        }
        
        internal static string FormUserListDataGridViewTextBoxColumnPhone {
            get {
                return ResourceManager.GetString("FormUserListDataGridViewTextBoxColumnPhone", resourceCulture);
            }
        }
        
        internal static string FormUserProperties_FormTitle {
            get {
                return ResourceManager.GetString("FormUserProperties_FormTitle", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_AddCustomView {
            get {
                return ResourceManager.GetString("FormViewAddCustom_AddCustomView", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_LabelTitleText {
            get {
                return ResourceManager.GetString("FormViewAddCustom_LabelTitleText", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_RenameCustomView {
            get {
                return ResourceManager.GetString("FormViewAddCustom_RenameCustomView", resourceCulture);
            }
        }
        
        internal static string FormViewAddCustom_TextBoxTitleErrorProvider {
            get {
                return ResourceManager.GetString("FormViewAddCustom_TextBoxTitleErrorProvider", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonAddAllText {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonAddAllText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonAddSelectedText {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonAddSelectedText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonRemoveAll {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonRemoveAll", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ButtonRemoveSelected {
            get {
                return ResourceManager.GetString("GroupDetails_ButtonRemoveSelected", resourceCulture);
            }
        }
        
        internal static string GroupDetails_ErrorProviderGroupNameIsNotUnique {
            get {
                return ResourceManager.GetString("GroupDetails_ErrorProviderGroupNameIsNotUnique", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelConnectionPriority {
            get {
                return ResourceManager.GetString("GroupDetails_LabelConnectionPriority", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelGroupMembersText {
            get {
                return ResourceManager.GetString("GroupDetails_LabelGroupMembersText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabelGroupNameText {
            get {
                return ResourceManager.GetString("GroupDetails_LabelGroupNameText", resourceCulture);
            }
        }
        
        internal static string GroupDetails_LabeUsersText {
            get {
                return ResourceManager.GetString("GroupDetails_LabeUsersText", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskCanceled {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskCanceled", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskFailed {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailed", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskFailedMessage {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailedMessage", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskFailedReason {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskFailedReason", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskPending {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskPending", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_ScheduledTaskSuccessful {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_ScheduledTaskSuccessful", resourceCulture);
            }
        }
        
        internal static string LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress {
            get {
                return ResourceManager.GetString("LocalSchedulingProcessor_StatusBarMessageScheduledTaskInProgress", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDevice {
            get {
                return ResourceManager.GetString("Navigator_AddDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_AddDeviceToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddDeviceToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddFolder {
            get {
                return ResourceManager.GetString("Navigator_AddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_AddGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_AddIpCameras_CameraHasAlreadyBeenAdded {
            get {
                return ResourceManager.GetString("Navigator_AddIpCameras_CameraHasAlreadyBeenAdded", resourceCulture);
            }
        }
        
        internal static string Navigator_AddUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_AddUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_CameraToolStripMenuItemSearch {
            get {
                return ResourceManager.GetString("Navigator_CameraToolStripMenuItemSearch", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConfigureCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_ConfigureDevice {
            get {
                return ResourceManager.GetString("Navigator_ConfigureDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_ConnectDeviceOfflineToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ConnectDeviceOfflineToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeactivateUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeactivateUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDevice {
            get {
                return ResourceManager.GetString("Navigator_DeleteDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteDeviceCaption {
            get {
                return ResourceManager.GetString("Navigator_DeleteDeviceCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_DeleteGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_DeleteIpCameras {
            get {
                return ResourceManager.GetString("Navigator_DeleteIpCameras", resourceCulture);
            }
        }
        
        internal static string Navigator_ExportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ExportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_GroupProperties {
            get {
                return ResourceManager.GetString("Navigator_GroupProperties", resourceCulture);
            }
        }
        
        internal static string Navigator_ImportAddressBookToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_ImportAddressBookToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_IncludeDeactivatedUsersToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_IncludeDeactivatedUsersToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_LabelCaption {
            get {
                return ResourceManager.GetString("Navigator_LabelCaption", resourceCulture);
            }
        }
        
        internal static string Navigator_ManageSequences {
            get {
                return ResourceManager.GetString("Navigator_ManageSequences", resourceCulture);
            }
        }
        
        internal static string Navigator_MessageBoxInvalidGroupNameBody {
            get {
                return ResourceManager.GetString("Navigator_MessageBoxInvalidGroupNameBody", resourceCulture);
            }
        }
        
        internal static string Navigator_Navigator_RenameGroupToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_Navigator_RenameGroupToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_PresetSequences {
            get {
                return ResourceManager.GetString("Navigator_PresetSequences", resourceCulture);
            }
        }
        
        internal static string Navigator_Properties {
            get {
                return ResourceManager.GetString("Navigator_Properties", resourceCulture);
            }
        }
        
        internal static string Navigator_RebootDevice {
            get {
                return ResourceManager.GetString("Navigator_RebootDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameCameraToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameCameraToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameDevice {
            get {
                return ResourceManager.GetString("Navigator_RenameDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RenameUserToolStripMenuItem {
            get {
                return ResourceManager.GetString("Navigator_RenameUserToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string Navigator_RestoreFactoryDefaults {
            get {
                return ResourceManager.GetString("Navigator_RestoreFactoryDefaults", resourceCulture);
            }
        }
        
        internal static string Navigator_ResynchingToDevice {
            get {
                return ResourceManager.GetString("Navigator_ResynchingToDevice", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnosticError {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnosticError", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunDiagnostics", resourceCulture);
            }
        }
        
        internal static string Navigator_RunDiskAnalysis {
            get {
                return ResourceManager.GetString("Navigator_RunDiskAnalysis", resourceCulture);
            }
        }
        
        internal static string Navigator_RunHealthDiagnostics {
            get {
                return ResourceManager.GetString("Navigator_RunHealthDiagnostics", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemAddFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemAddFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeactivateUser {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemDeactivateUser", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemDeleteFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemDeleteFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemRenameFolder {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemRenameFolder", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkConfiguration {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksBulkConfiguration", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksBulkFirmwareUpload", resourceCulture);
            }
        }
        
        internal static string Navigator_ToolStripMenuItemServerTasksDatabaseBackup {
            get {
                return ResourceManager.GetString("Navigator_ToolStripMenuItemServerTasksDatabaseBackup", resourceCulture);
            }
        }
    }
}
