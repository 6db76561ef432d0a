namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Text_sk {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Text_sk() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_sk", typeof(Text_sk).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        internal static string AccessControl_Configure {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Configure(), resourceCulture);
            }
        }
        
        internal static string AccessControl_Delete {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Delete(), resourceCulture);
            }
        }
        
        internal static string AccessControl_Door {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Door(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorLockout {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorLockout(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorLockoutTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorLockoutTooltip(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorOpen {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorOpen(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorOpenTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorOpenTooltip(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorReinstate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorReinstate(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorReinstateTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorReinstateTooltip(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorSecure {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorSecure(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorSecureTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorSecureTooltip(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorsLockout {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorsLockout(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorsReinstate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorsReinstate(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorsUnlock {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorsUnlock(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorUnlock {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorUnlock(), resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorUnlockTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_DoorUnlockTooltip(), resourceCulture);
            }
        }
        
        internal static string AccessControl_LinkCameras {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_LinkCameras(), resourceCulture);
            }
        }
        
        internal static string AccessControl_LockoutMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_LockoutMessage(), resourceCulture);
            }
        }
        
        internal static string AccessControl_Person {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Person(), resourceCulture);
            }
        }
        
        internal static string AccessControl_Properties {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Properties(), resourceCulture);
            }
        }
        
        internal static string AccessControl_RecentActivity {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_RecentActivity(), resourceCulture);
            }
        }
        
        internal static string AccessControl_Unlock {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_Unlock(), resourceCulture);
            }
        }
        
        internal static string AccessControl_UnlockTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AccessControl_UnlockTooltip(), resourceCulture);
            }
        }
        
        internal static string AppLog_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AppLog_AppLogUnhandledLevel(), resourceCulture);
            }
        }
        
        internal static string AuditEvents_CloudDownloads {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditEvents_CloudDownloads(), resourceCulture);
            }
        }
        
        internal static string AuditHistoryDeviceUnnamed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditHistoryDeviceUnnamed(), resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutput {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditHistoryOutput(), resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutputActivated {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditHistoryOutputActivated(), resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutputDeactivated {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditHistoryOutputDeactivated(), resourceCulture);
            }
        }
        
        internal static string AuditHistoryTriggerType {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuditHistoryTriggerType(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_High {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexity_High(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Low {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexity_Low(), resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Medium {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AuthenticationComplexity_Medium(), resourceCulture);
            }
        }
        
        internal static string AutoLoginWarning_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AutoLoginWarning_Caption(), resourceCulture);
            }
        }
        
        internal static string AutoLoginWarning_Message {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AutoLoginWarning_Message(), resourceCulture);
            }
        }
        
        internal static string AutoLogoffWarning_LogoffMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AutoLogoffWarning_LogoffMessage(), resourceCulture);
            }
        }
        
        internal static string AutoLogoffWarning_ShowTimeMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.AutoLogoffWarning_ShowTimeMessage(), resourceCulture);
            }
        }
        
        internal static string CameraAlarmOutputs_HideContextmenu {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraAlarmOutputs_HideContextmenu(), resourceCulture);
            }
        }
        
        internal static string CameraAlarmOutputs_ShowContextmenu {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraAlarmOutputs_ShowContextmenu(), resourceCulture);
            }
        }
        
        internal static string CameraBrick_Delete {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraBrick_Delete(), resourceCulture);
            }
        }
        
        internal static string CameraBrick_Orientation {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraBrick_Orientation(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewGroupCompositeVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewGroupCompositeVideo(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewGroupMiscellaneous {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewGroupMiscellaneous(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewGroupVideoStream {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewGroupVideoStream(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemAnonymousAccess {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemAnonymousAccess(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemDualStream {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemDualStream(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemImageRotation {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemImageRotation(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemJpeg {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemJpeg(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemLowBandwidth {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemLowBandwidth(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemMegapixel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemMegapixel(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemMotionDetection {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemMotionDetection(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemQuality {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemQuality(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemUserConfig {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilities_ListViewItemUserConfig(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemNo {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilitiesIp_ListViewItemNo(), resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemYes {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraCapabilitiesIp_ListViewItemYes(), resourceCulture);
            }
        }
        
        internal static string CameraContextMenu_TranscodeConfig_Title {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraContextMenu_TranscodeConfig_Title(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_Autofocus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_Autofocus(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_ButtonRename {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_ButtonRename(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_CameraPtzControlsPanTiltZoom {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_CameraPtzControlsPanTiltZoom(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelGoto {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelGoto(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzFocus {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelPtzFocus(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzIris {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelPtzIris(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzZoom {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelPtzZoom(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSet {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelSet(), resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSpeed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzControls_LabelSpeed(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_Caption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_Caption(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnPresetName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_DataGridViewTextBoxColumnPresetName(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnSequenceName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_DataGridViewTextBoxColumnSequenceName(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DefaultNameOfSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_DefaultNameOfSequence(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresetOrder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_LabelPresetOrder(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresets {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_LabelPresets(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxDeleteSequenceText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxDeleteSequenceText(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxInvalidEntryCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxInvalidEntryCaption(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxNameNotUniqueBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxNameNotUniqueBody(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageRunningTestSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_StatusBarMessageRunningTestSequence(), resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageStoppingTestSequence {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraPtzSequences_StatusBarMessageStoppingTestSequence(), resourceCulture);
            }
        }
        
        internal static string CameraSnapshotInterval_LabelText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraSnapshotInterval_LabelText(), resourceCulture);
            }
        }
        
        internal static string CameraSnapshotNumberofSnapshots_LabelText {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CameraSnapshotNumberofSnapshots_LabelText(), resourceCulture);
            }
        }
        
        internal static string ChallengeQuestion_InUseErrorMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ChallengeQuestion_InUseErrorMessage(), resourceCulture);
            }
        }
        
        internal static string CheckBoxCaptureSnapshot {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CheckBoxCaptureSnapshot(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_MsgLabel1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_MsgLabel1(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_MsgLabel4WebServiceWebPage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_MsgLabel4WebServiceWebPage(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step1Label {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_Step1Label(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step2Label {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_Step2Label(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step3Label {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_Step3Label(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1(), resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_AspectRatio {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_AspectRatio(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_AspectRatioAuto {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_AspectRatioAuto(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_AspectRatioNone {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_AspectRatioNone(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_BringEventMonitorForward {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_BringEventMonitorForward(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_CameraOrder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_CameraOrder(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_CameraOrderByNumber {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_CameraOrderByNumber(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_CameraOrderByTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_CameraOrderByTitle(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_GetUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_GetUrl(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_HideTabsOnMaximize {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_HideTabsOnMaximize(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_MeasurementTypeEnglish {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_MeasurementTypeEnglish(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_MeasurementTypeMetric {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_MeasurementTypeMetric(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingBody(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingCaption(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_Note {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_Note(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundAsterisk {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundAsterisk(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBeep {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundBeep(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBusHorn {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundBusHorn(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBuzzer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundBuzzer(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundExclamation {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundExclamation(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundHand {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundHand(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundNone {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundNone(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundSubmarineHorn {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_NotifierSoundSubmarineHorn(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackBookmark {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PlaybackBookmark(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackExportedVideoFile {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PlaybackExportedVideoFile(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackOptions {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PlaybackOptions(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackSearch {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PlaybackSearch(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeInBand {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PosModeInBand(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeNone {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PosModeNone(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeOutOfBand {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_PosModeOutOfBand(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_TemperatureMeasurement {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_TemperatureMeasurement(), resourceCulture);
            }
        }
        
        internal static string ClientSettings_UseGpu {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettings_UseGpu(), resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_EnabeJoystickBookmark {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettingsLabelText_EnabeJoystickBookmark(), resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_PeopleCountWebpageUrl {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettingsLabelText_PeopleCountWebpageUrl(), resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_PlaybackByTimeRange {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientSettingsLabelText_PlaybackByTimeRange(), resourceCulture);
            }
        }
        
        internal static string ClientTemplate_HotFixInfo {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientTemplate_HotFixInfo(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_MasterTemplateTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_MasterTemplateTitle(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_Step1(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_Step2(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step3 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_Step3(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step4 {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_Step4(), resourceCulture);
            }
        }
        
        internal static string ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_AccessDenied(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Actual {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Actual(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_Bytes(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemPlaybackFailedSourceHasBeenDeleted {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_CollectedItemPlaybackFailedSourceHasBeenDeleted(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedCaption {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_CollectedItemRenameFailedCaption(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedEmptyTitle {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_CollectedItemRenameFailedEmptyTitle(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedInvalidName {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_CollectedItemRenameFailedInvalidName(), resourceCulture);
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
        
        internal static string CollectorPanel_ExportNow {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_ExportNow(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_IncludeStandalonePlayer(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LocalRecordingCompletedTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_LocalRecordingCompletedTooltip(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxFreeSpaceWarningBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_MessageBoxFreeSpaceWarningBody(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxLegacyVideoWarningBody {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_MessageBoxLegacyVideoWarningBody(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_MissingTargetFolder(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_NotApplicable {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_NotApplicable(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RecordingInProgressToolTip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_RecordingInProgressToolTip(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_SnapshotTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_SnapshotTooltip(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ToolTipLabelSelectDeselectAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_ToolTipLabelSelectDeselectAll(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ToolTipLabelShowFilesInFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_ToolTipLabelShowFilesInFolder(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_TotalSize(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_UserNotAllowedToWatchPlaybackVideo(), resourceCulture);
            }
        }
        
        internal static string CollectorPanel_VideoClipTooltip {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.CollectorPanel_VideoClipTooltip(), resourceCulture);
            }
        }
        
        internal static string Common_AccessPanel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AccessPanel(), resourceCulture);
            }
        }
        
        internal static string Common_AccessPanelFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_AccessPanelFolder(), resourceCulture);
            }
        }
        
        internal static string Common_Add {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Add(), resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Alarm(), resourceCulture);
            }
        }
        
        internal static string Common_Application {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Application(), resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Browse(), resourceCulture);
            }
        }
        
        internal static string Common_ByHours {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_ByHours(), resourceCulture);
            }
        }
        
        internal static string Common_ByMinutes {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_ByMinutes(), resourceCulture);
            }
        }
        
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Camera(), resourceCulture);
            }
        }
        
        internal static string Common_CameraFixed {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CameraFixed(), resourceCulture);
            }
        }
        
        internal static string Common_CameraPanoramic {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CameraPanoramic(), resourceCulture);
            }
        }
        
        internal static string Common_CameraPtz {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CameraPtz(), resourceCulture);
            }
        }
        
        internal static string Common_Cameras {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Cameras(), resourceCulture);
            }
        }
        
        internal static string Common_CameraView {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CameraView(), resourceCulture);
            }
        }
        
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Cancel(), resourceCulture);
            }
        }
        
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Clear(), resourceCulture);
            }
        }
        
        internal static string Common_Client {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Client(), resourceCulture);
            }
        }
        
        internal static string Common_Close {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Close(), resourceCulture);
            }
        }
        
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_CloseAll(), resourceCulture);
            }
        }
        
        internal static string Common_ConfirmPassword {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_ConfirmPassword(), resourceCulture);
            }
        }
        
        internal static string Common_DashBoard {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DashBoard(), resourceCulture);
            }
        }
        
        internal static string Common_Days {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Days(), resourceCulture);
            }
        }
        
        internal static string Common_Deactivate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Deactivate(), resourceCulture);
            }
        }
        
        internal static string Common_DecoderFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DecoderFolder(), resourceCulture);
            }
        }
        
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Delete(), resourceCulture);
            }
        }
        
        internal static string Common_Description {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Description(), resourceCulture);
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
        
        internal static string Common_Device_Disconnected {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Device_Disconnected(), resourceCulture);
            }
        }
        
        internal static string Common_DeviceFolder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DeviceFolder(), resourceCulture);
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
        
        internal static string Common_DiskAnalysis {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DiskAnalysis(), resourceCulture);
            }
        }
        
        internal static string Common_Door {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Door(), resourceCulture);
            }
        }
        
        internal static string Common_Down {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Down(), resourceCulture);
            }
        }
        
        internal static string Common_DuplicateTitleMessage {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_DuplicateTitleMessage(), resourceCulture);
            }
        }
        
        internal static string Common_Edit {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Edit(), resourceCulture);
            }
        }
        
        internal static string Common_Email {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Email(), resourceCulture);
            }
        }
        
        internal static string Common_Encoder {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Encoder(), resourceCulture);
            }
        }
        
        internal static string Common_EndDate {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_EndDate(), resourceCulture);
            }
        }
        
        internal static string Common_Error {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Error(), resourceCulture);
            }
        }
        
        internal static string Common_Export {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_Export(), resourceCulture);
            }
        }
        
        internal static string Common_From {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_From(), resourceCulture);
            }
        }
        
        internal static string Common_IntrusionAlarm {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_IntrusionAlarm(), resourceCulture);
            }
        }
        
        internal static string Common_IntrusionDetection {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_IntrusionDetection(), resourceCulture);
            }
        }
        
        internal static string Common_IntrusionPanel {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_IntrusionPanel(), resourceCulture);
            }
        }
        
        internal static string Common_LogicalView {
            get {
                return ResourceManager.GetString(ResourceKeys.Names.Common_LogicalView(), resourceCulture);
            }
        }
    }
}
