namespace EvsaNia.Localized_Strings {
    /// <summary>
    ///   Třída určená pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Byla vygenerována třídou StronglyTypedResourceBuilder
    // pomocí programu StronglyTypedResourceBuilder.
    // Chcete-li přidat nebo odebrat člena, upravte soubor .ResX a spusťte
    // program ResGen znovu (s volbou /str) nebo přesaďte soubor VS projektu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Text_sk {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text_sk() {
        }
        
        /// <summary>
        ///   Vrátí strukturu ResourceManager uloženou v mezipaměti použitou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvsaNia.Localized_Strings.Text_sk", typeof(Text_sk).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše výchozí vlastnost CurrentUICulture aktuálního vlákna pro všechny
        ///   vyhledávání prostředků pomocí této třídy.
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
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeEqual.
        /// </summary>
        internal static string AlarmTriggerTypeEqual {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeGreater.
        /// </summary>
        internal static string AlarmTriggerTypeGreater {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeGreater", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeLess.
        /// </summary>
        internal static string AlarmTriggerTypeLess {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeLess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeOutOfRange.
        /// </summary>
        internal static string AlarmTriggerTypeOutOfRange {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeRange.
        /// </summary>
        internal static string AlarmTriggerTypeRange {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.AlarmTriggerTypeUnEqual.
        /// </summary>
        internal static string AlarmTriggerTypeUnEqual {
            get {
                return ResourceManager.GetString("AlarmTriggerTypeUnEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewGroupCompositeVideo.
        /// </summary>
        internal static string CameraCapabilities_ListViewGroupCompositeVideo {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewGroupCompositeVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewGroupMiscellaneous.
        /// </summary>
        internal static string CameraCapabilities_ListViewGroupMiscellaneous {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewGroupMiscellaneous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewGroupVideoStream.
        /// </summary>
        internal static string CameraCapabilities_ListViewGroupVideoStream {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewGroupVideoStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemAnonymousAccess.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemAnonymousAccess {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemAnonymousAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemDualStream.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemDualStream {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemDualStream", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemImageRotation.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemImageRotation {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemImageRotation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemJpeg.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemJpeg {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemJpeg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemLowBandwidth.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemLowBandwidth {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemLowBandwidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemMegapixel.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemMegapixel {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemMegapixel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemMotionDetection.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemMotionDetection {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemMotionDetection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemQuality.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemQuality {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CameraCapabilities_ListViewItemUserConfig.
        /// </summary>
        internal static string CameraCapabilities_ListViewItemUserConfig {
            get {
                return ResourceManager.GetString("CameraCapabilities_ListViewItemUserConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CertNotificationFormat.
        /// </summary>
        internal static string CertNotificationFormat {
            get {
                return ResourceManager.GetString("CertNotificationFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ChartAreaAxixTitleDate.
        /// </summary>
        internal static string ChartAreaAxixTitleDate {
            get {
                return ResourceManager.GetString("ChartAreaAxixTitleDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ChartAreaAxixTitleMonth.
        /// </summary>
        internal static string ChartAreaAxixTitleMonth {
            get {
                return ResourceManager.GetString("ChartAreaAxixTitleMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ChartAreaAxixTitlePeople.
        /// </summary>
        internal static string ChartAreaAxixTitlePeople {
            get {
                return ResourceManager.GetString("ChartAreaAxixTitlePeople", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ChartAreaAxixTitleWeekDate.
        /// </summary>
        internal static string ChartAreaAxixTitleWeekDate {
            get {
                return ResourceManager.GetString("ChartAreaAxixTitleWeekDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonAdd.
        /// </summary>
        internal static string CommonButtonAdd {
            get {
                return ResourceManager.GetString("CommonButtonAdd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonAdvanced.
        /// </summary>
        internal static string CommonButtonAdvanced {
            get {
                return ResourceManager.GetString("CommonButtonAdvanced", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonAll.
        /// </summary>
        internal static string CommonButtonAll {
            get {
                return ResourceManager.GetString("CommonButtonAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonApply.
        /// </summary>
        internal static string CommonButtonApply {
            get {
                return ResourceManager.GetString("CommonButtonApply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonCancel.
        /// </summary>
        internal static string CommonButtonCancel {
            get {
                return ResourceManager.GetString("CommonButtonCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonClear.
        /// </summary>
        internal static string CommonButtonClear {
            get {
                return ResourceManager.GetString("CommonButtonClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonClose.
        /// </summary>
        internal static string CommonButtonClose {
            get {
                return ResourceManager.GetString("CommonButtonClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonCopy.
        /// </summary>
        internal static string CommonButtonCopy {
            get {
                return ResourceManager.GetString("CommonButtonCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonGrid.
        /// </summary>
        internal static string CommonButtonGrid {
            get {
                return ResourceManager.GetString("CommonButtonGrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonHelp.
        /// </summary>
        internal static string CommonButtonHelp {
            get {
                return ResourceManager.GetString("CommonButtonHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonNone.
        /// </summary>
        internal static string CommonButtonNone {
            get {
                return ResourceManager.GetString("CommonButtonNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonOk.
        /// </summary>
        internal static string CommonButtonOk {
            get {
                return ResourceManager.GetString("CommonButtonOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonReload.
        /// </summary>
        internal static string CommonButtonReload {
            get {
                return ResourceManager.GetString("CommonButtonReload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonSave.
        /// </summary>
        internal static string CommonButtonSave {
            get {
                return ResourceManager.GetString("CommonButtonSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonSchedule.
        /// </summary>
        internal static string CommonButtonSchedule {
            get {
                return ResourceManager.GetString("CommonButtonSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonSelect.
        /// </summary>
        internal static string CommonButtonSelect {
            get {
                return ResourceManager.GetString("CommonButtonSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonSelectAll.
        /// </summary>
        internal static string CommonButtonSelectAll {
            get {
                return ResourceManager.GetString("CommonButtonSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonButtonSettings.
        /// </summary>
        internal static string CommonButtonSettings {
            get {
                return ResourceManager.GetString("CommonButtonSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonCheckBoxCameraEnabled.
        /// </summary>
        internal static string CommonCheckBoxCameraEnabled {
            get {
                return ResourceManager.GetString("CommonCheckBoxCameraEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonCheckBoxEnable.
        /// </summary>
        internal static string CommonCheckBoxEnable {
            get {
                return ResourceManager.GetString("CommonCheckBoxEnable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonCheckBoxShowCameraInNavigator.
        /// </summary>
        internal static string CommonCheckBoxShowCameraInNavigator {
            get {
                return ResourceManager.GetString("CommonCheckBoxShowCameraInNavigator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageBlankNotAllowed.
        /// </summary>
        internal static string CommonErrorMessageBlankNotAllowed {
            get {
                return ResourceManager.GetString("CommonErrorMessageBlankNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageCannotSeek.
        /// </summary>
        internal static string CommonErrorMessageCannotSeek {
            get {
                return ResourceManager.GetString("CommonErrorMessageCannotSeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageCaption.
        /// </summary>
        internal static string CommonErrorMessageCaption {
            get {
                return ResourceManager.GetString("CommonErrorMessageCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageDeviceConnectionLimitReached.
        /// </summary>
        internal static string CommonErrorMessageDeviceConnectionLimitReached {
            get {
                return ResourceManager.GetString("CommonErrorMessageDeviceConnectionLimitReached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidCredentials.
        /// </summary>
        internal static string CommonErrorMessageInvalidCredentials {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidCredentials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidDNSServer.
        /// </summary>
        internal static string CommonErrorMessageInvalidDNSServer {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidDNSServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidEmailAddress.
        /// </summary>
        internal static string CommonErrorMessageInvalidEmailAddress {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvaliDeviceType.
        /// </summary>
        internal static string CommonErrorMessageInvaliDeviceType {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvaliDeviceType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidExportPath.
        /// </summary>
        internal static string CommonErrorMessageInvalidExportPath {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidExportPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidGateway.
        /// </summary>
        internal static string CommonErrorMessageInvalidGateway {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidIpAddress.
        /// </summary>
        internal static string CommonErrorMessageInvalidIpAddress {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidLanguage.
        /// </summary>
        internal static string CommonErrorMessageInvalidLanguage {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidModel.
        /// </summary>
        internal static string CommonErrorMessageInvalidModel {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidPort.
        /// </summary>
        internal static string CommonErrorMessageInvalidPort {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageInvalidSubnetMask.
        /// </summary>
        internal static string CommonErrorMessageInvalidSubnetMask {
            get {
                return ResourceManager.GetString("CommonErrorMessageInvalidSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageMustBeNumeric.
        /// </summary>
        internal static string CommonErrorMessageMustBeNumeric {
            get {
                return ResourceManager.GetString("CommonErrorMessageMustBeNumeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageOnlyAlphaNumericsAllowed.
        /// </summary>
        internal static string CommonErrorMessageOnlyAlphaNumericsAllowed {
            get {
                return ResourceManager.GetString("CommonErrorMessageOnlyAlphaNumericsAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessagePasswordsDoNotMatch.
        /// </summary>
        internal static string CommonErrorMessagePasswordsDoNotMatch {
            get {
                return ResourceManager.GetString("CommonErrorMessagePasswordsDoNotMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageThisFieldIsRequired.
        /// </summary>
        internal static string CommonErrorMessageThisFieldIsRequired {
            get {
                return ResourceManager.GetString("CommonErrorMessageThisFieldIsRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageUserLocked.
        /// </summary>
        internal static string CommonErrorMessageUserLocked {
            get {
                return ResourceManager.GetString("CommonErrorMessageUserLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageWrongCamerasSelected.
        /// </summary>
        internal static string CommonErrorMessageWrongCamerasSelected {
            get {
                return ResourceManager.GetString("CommonErrorMessageWrongCamerasSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorMessageWrongPassword.
        /// </summary>
        internal static string CommonErrorMessageWrongPassword {
            get {
                return ResourceManager.GetString("CommonErrorMessageWrongPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonErrorNoVideoSwitchingToLive.
        /// </summary>
        internal static string CommonErrorNoVideoSwitchingToLive {
            get {
                return ResourceManager.GetString("CommonErrorNoVideoSwitchingToLive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonFormNameChangePassword.
        /// </summary>
        internal static string CommonFormNameChangePassword {
            get {
                return ResourceManager.GetString("CommonFormNameChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonFormNameGridSetup.
        /// </summary>
        internal static string CommonFormNameGridSetup {
            get {
                return ResourceManager.GetString("CommonFormNameGridSetup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonGroupBoxNameDdns.
        /// </summary>
        internal static string CommonGroupBoxNameDdns {
            get {
                return ResourceManager.GetString("CommonGroupBoxNameDdns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonGroupBoxNameEvents.
        /// </summary>
        internal static string CommonGroupBoxNameEvents {
            get {
                return ResourceManager.GetString("CommonGroupBoxNameEvents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonGroupBoxNamePtz.
        /// </summary>
        internal static string CommonGroupBoxNamePtz {
            get {
                return ResourceManager.GetString("CommonGroupBoxNamePtz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonGroupBoxNameSchedule.
        /// </summary>
        internal static string CommonGroupBoxNameSchedule {
            get {
                return ResourceManager.GetString("CommonGroupBoxNameSchedule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonGroupBoxNameSystemInformation.
        /// </summary>
        internal static string CommonGroupBoxNameSystemInformation {
            get {
                return ResourceManager.GetString("CommonGroupBoxNameSystemInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelAlarm.
        /// </summary>
        internal static string CommonLabelAlarm {
            get {
                return ResourceManager.GetString("CommonLabelAlarm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelAlarmInputs.
        /// </summary>
        internal static string CommonLabelAlarmInputs {
            get {
                return ResourceManager.GetString("CommonLabelAlarmInputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelAlarmOutputs.
        /// </summary>
        internal static string CommonLabelAlarmOutputs {
            get {
                return ResourceManager.GetString("CommonLabelAlarmOutputs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelBaudRate.
        /// </summary>
        internal static string CommonLabelBaudRate {
            get {
                return ResourceManager.GetString("CommonLabelBaudRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelBits.
        /// </summary>
        internal static string CommonLabelBits {
            get {
                return ResourceManager.GetString("CommonLabelBits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelBrightness.
        /// </summary>
        internal static string CommonLabelBrightness {
            get {
                return ResourceManager.GetString("CommonLabelBrightness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelCamera.
        /// </summary>
        internal static string CommonLabelCamera {
            get {
                return ResourceManager.GetString("CommonLabelCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelCameras.
        /// </summary>
        internal static string CommonLabelCameras {
            get {
                return ResourceManager.GetString("CommonLabelCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelCameraTitle.
        /// </summary>
        internal static string CommonLabelCameraTitle {
            get {
                return ResourceManager.GetString("CommonLabelCameraTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelContrast.
        /// </summary>
        internal static string CommonLabelContrast {
            get {
                return ResourceManager.GetString("CommonLabelContrast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelCopyTo.
        /// </summary>
        internal static string CommonLabelCopyTo {
            get {
                return ResourceManager.GetString("CommonLabelCopyTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelCopyToCamera.
        /// </summary>
        internal static string CommonLabelCopyToCamera {
            get {
                return ResourceManager.GetString("CommonLabelCopyToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelDdnsService.
        /// </summary>
        internal static string CommonLabelDdnsService {
            get {
                return ResourceManager.GetString("CommonLabelDdnsService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelDnsServer1.
        /// </summary>
        internal static string CommonLabelDnsServer1 {
            get {
                return ResourceManager.GetString("CommonLabelDnsServer1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelDnsServer2.
        /// </summary>
        internal static string CommonLabelDnsServer2 {
            get {
                return ResourceManager.GetString("CommonLabelDnsServer2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelEmailAddress.
        /// </summary>
        internal static string CommonLabelEmailAddress {
            get {
                return ResourceManager.GetString("CommonLabelEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelFirmware.
        /// </summary>
        internal static string CommonLabelFirmware {
            get {
                return ResourceManager.GetString("CommonLabelFirmware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelFpga.
        /// </summary>
        internal static string CommonLabelFpga {
            get {
                return ResourceManager.GetString("CommonLabelFpga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelFrameRate.
        /// </summary>
        internal static string CommonLabelFrameRate {
            get {
                return ResourceManager.GetString("CommonLabelFrameRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelFrom.
        /// </summary>
        internal static string CommonLabelFrom {
            get {
                return ResourceManager.GetString("CommonLabelFrom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelGateway.
        /// </summary>
        internal static string CommonLabelGateway {
            get {
                return ResourceManager.GetString("CommonLabelGateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHardDrives.
        /// </summary>
        internal static string CommonLabelHardDrives {
            get {
                return ResourceManager.GetString("CommonLabelHardDrives", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHigh.
        /// </summary>
        internal static string CommonLabelHigh {
            get {
                return ResourceManager.GetString("CommonLabelHigh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHostName.
        /// </summary>
        internal static string CommonLabelHostName {
            get {
                return ResourceManager.GetString("CommonLabelHostName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHours.
        /// </summary>
        internal static string CommonLabelHours {
            get {
                return ResourceManager.GetString("CommonLabelHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHttpPort.
        /// </summary>
        internal static string CommonLabelHttpPort {
            get {
                return ResourceManager.GetString("CommonLabelHttpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelHue.
        /// </summary>
        internal static string CommonLabelHue {
            get {
                return ResourceManager.GetString("CommonLabelHue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelImageQuality.
        /// </summary>
        internal static string CommonLabelImageQuality {
            get {
                return ResourceManager.GetString("CommonLabelImageQuality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelIpAddress.
        /// </summary>
        internal static string CommonLabelIpAddress {
            get {
                return ResourceManager.GetString("CommonLabelIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelLow.
        /// </summary>
        internal static string CommonLabelLow {
            get {
                return ResourceManager.GetString("CommonLabelLow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelMinutes.
        /// </summary>
        internal static string CommonLabelMinutes {
            get {
                return ResourceManager.GetString("CommonLabelMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelModelName.
        /// </summary>
        internal static string CommonLabelModelName {
            get {
                return ResourceManager.GetString("CommonLabelModelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelMotion.
        /// </summary>
        internal static string CommonLabelMotion {
            get {
                return ResourceManager.GetString("CommonLabelMotion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelMotionGridDeselect.
        /// </summary>
        internal static string CommonLabelMotionGridDeselect {
            get {
                return ResourceManager.GetString("CommonLabelMotionGridDeselect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelNotify.
        /// </summary>
        internal static string CommonLabelNotify {
            get {
                return ResourceManager.GetString("CommonLabelNotify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelNtpServer1.
        /// </summary>
        internal static string CommonLabelNtpServer1 {
            get {
                return ResourceManager.GetString("CommonLabelNtpServer1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelNtpServer2.
        /// </summary>
        internal static string CommonLabelNtpServer2 {
            get {
                return ResourceManager.GetString("CommonLabelNtpServer2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelParity.
        /// </summary>
        internal static string CommonLabelParity {
            get {
                return ResourceManager.GetString("CommonLabelParity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelPassword.
        /// </summary>
        internal static string CommonLabelPassword {
            get {
                return ResourceManager.GetString("CommonLabelPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelPasswordConfirm.
        /// </summary>
        internal static string CommonLabelPasswordConfirm {
            get {
                return ResourceManager.GetString("CommonLabelPasswordConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelPasswordNew.
        /// </summary>
        internal static string CommonLabelPasswordNew {
            get {
                return ResourceManager.GetString("CommonLabelPasswordNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelPasswordOld.
        /// </summary>
        internal static string CommonLabelPasswordOld {
            get {
                return ResourceManager.GetString("CommonLabelPasswordOld", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelPort.
        /// </summary>
        internal static string CommonLabelPort {
            get {
                return ResourceManager.GetString("CommonLabelPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelProtocol.
        /// </summary>
        internal static string CommonLabelProtocol {
            get {
                return ResourceManager.GetString("CommonLabelProtocol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelResolution.
        /// </summary>
        internal static string CommonLabelResolution {
            get {
                return ResourceManager.GetString("CommonLabelResolution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSaturation.
        /// </summary>
        internal static string CommonLabelSaturation {
            get {
                return ResourceManager.GetString("CommonLabelSaturation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSecs.
        /// </summary>
        internal static string CommonLabelSecs {
            get {
                return ResourceManager.GetString("CommonLabelSecs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSensitivity.
        /// </summary>
        internal static string CommonLabelSensitivity {
            get {
                return ResourceManager.GetString("CommonLabelSensitivity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSerialNumber.
        /// </summary>
        internal static string CommonLabelSerialNumber {
            get {
                return ResourceManager.GetString("CommonLabelSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelServer.
        /// </summary>
        internal static string CommonLabelServer {
            get {
                return ResourceManager.GetString("CommonLabelServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSmtpPort.
        /// </summary>
        internal static string CommonLabelSmtpPort {
            get {
                return ResourceManager.GetString("CommonLabelSmtpPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSmtpServer.
        /// </summary>
        internal static string CommonLabelSmtpServer {
            get {
                return ResourceManager.GetString("CommonLabelSmtpServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelStop.
        /// </summary>
        internal static string CommonLabelStop {
            get {
                return ResourceManager.GetString("CommonLabelStop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelStorageCapacity.
        /// </summary>
        internal static string CommonLabelStorageCapacity {
            get {
                return ResourceManager.GetString("CommonLabelStorageCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelSubnetMask.
        /// </summary>
        internal static string CommonLabelSubnetMask {
            get {
                return ResourceManager.GetString("CommonLabelSubnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelTo.
        /// </summary>
        internal static string CommonLabelTo {
            get {
                return ResourceManager.GetString("CommonLabelTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelUserName.
        /// </summary>
        internal static string CommonLabelUserName {
            get {
                return ResourceManager.GetString("CommonLabelUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonLabelVideoLoss.
        /// </summary>
        internal static string CommonLabelVideoLoss {
            get {
                return ResourceManager.GetString("CommonLabelVideoLoss", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonMessageBoxWarningHeader.
        /// </summary>
        internal static string CommonMessageBoxWarningHeader {
            get {
                return ResourceManager.GetString("CommonMessageBoxWarningHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonNumericUpDownToolTip.
        /// </summary>
        internal static string CommonNumericUpDownToolTip {
            get {
                return ResourceManager.GetString("CommonNumericUpDownToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonRegister.
        /// </summary>
        internal static string CommonRegister {
            get {
                return ResourceManager.GetString("CommonRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonResponseNo.
        /// </summary>
        internal static string CommonResponseNo {
            get {
                return ResourceManager.GetString("CommonResponseNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonResponseYes.
        /// </summary>
        internal static string CommonResponseYes {
            get {
                return ResourceManager.GetString("CommonResponseYes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameAlarms.
        /// </summary>
        internal static string CommonTabNameAlarms {
            get {
                return ResourceManager.GetString("CommonTabNameAlarms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameCamera.
        /// </summary>
        internal static string CommonTabNameCamera {
            get {
                return ResourceManager.GetString("CommonTabNameCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameCameras.
        /// </summary>
        internal static string CommonTabNameCameras {
            get {
                return ResourceManager.GetString("CommonTabNameCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameCapabilities.
        /// </summary>
        internal static string CommonTabNameCapabilities {
            get {
                return ResourceManager.GetString("CommonTabNameCapabilities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameConnection.
        /// </summary>
        internal static string CommonTabNameConnection {
            get {
                return ResourceManager.GetString("CommonTabNameConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameNetwork.
        /// </summary>
        internal static string CommonTabNameNetwork {
            get {
                return ResourceManager.GetString("CommonTabNameNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameNotifications.
        /// </summary>
        internal static string CommonTabNameNotifications {
            get {
                return ResourceManager.GetString("CommonTabNameNotifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameRecording.
        /// </summary>
        internal static string CommonTabNameRecording {
            get {
                return ResourceManager.GetString("CommonTabNameRecording", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTabNameSystem.
        /// </summary>
        internal static string CommonTabNameSystem {
            get {
                return ResourceManager.GetString("CommonTabNameSystem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextActive.
        /// </summary>
        internal static string CommonTextActive {
            get {
                return ResourceManager.GetString("CommonTextActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextAreas.
        /// </summary>
        internal static string CommonTextAreas {
            get {
                return ResourceManager.GetString("CommonTextAreas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextClear.
        /// </summary>
        internal static string CommonTextClear {
            get {
                return ResourceManager.GetString("CommonTextClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextDay.
        /// </summary>
        internal static string CommonTextDay {
            get {
                return ResourceManager.GetString("CommonTextDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextDays.
        /// </summary>
        internal static string CommonTextDays {
            get {
                return ResourceManager.GetString("CommonTextDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextDaytime.
        /// </summary>
        internal static string CommonTextDaytime {
            get {
                return ResourceManager.GetString("CommonTextDaytime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextDelete.
        /// </summary>
        internal static string CommonTextDelete {
            get {
                return ResourceManager.GetString("CommonTextDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextDuration.
        /// </summary>
        internal static string CommonTextDuration {
            get {
                return ResourceManager.GetString("CommonTextDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextEndTime.
        /// </summary>
        internal static string CommonTextEndTime {
            get {
                return ResourceManager.GetString("CommonTextEndTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextFriday.
        /// </summary>
        internal static string CommonTextFriday {
            get {
                return ResourceManager.GetString("CommonTextFriday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextHoliday.
        /// </summary>
        internal static string CommonTextHoliday {
            get {
                return ResourceManager.GetString("CommonTextHoliday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextHours.
        /// </summary>
        internal static string CommonTextHours {
            get {
                return ResourceManager.GetString("CommonTextHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextInActive.
        /// </summary>
        internal static string CommonTextInActive {
            get {
                return ResourceManager.GetString("CommonTextInActive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextIPAddress.
        /// </summary>
        internal static string CommonTextIPAddress {
            get {
                return ResourceManager.GetString("CommonTextIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextIPCamera.
        /// </summary>
        internal static string CommonTextIPCamera {
            get {
                return ResourceManager.GetString("CommonTextIPCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextMinutes.
        /// </summary>
        internal static string CommonTextMinutes {
            get {
                return ResourceManager.GetString("CommonTextMinutes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextMonday.
        /// </summary>
        internal static string CommonTextMonday {
            get {
                return ResourceManager.GetString("CommonTextMonday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextNight.
        /// </summary>
        internal static string CommonTextNight {
            get {
                return ResourceManager.GetString("CommonTextNight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextNigttime.
        /// </summary>
        internal static string CommonTextNigttime {
            get {
                return ResourceManager.GetString("CommonTextNigttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextNone.
        /// </summary>
        internal static string CommonTextNone {
            get {
                return ResourceManager.GetString("CommonTextNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextOffline.
        /// </summary>
        internal static string CommonTextOffline {
            get {
                return ResourceManager.GetString("CommonTextOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextOk.
        /// </summary>
        internal static string CommonTextOk {
            get {
                return ResourceManager.GetString("CommonTextOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextOnline.
        /// </summary>
        internal static string CommonTextOnline {
            get {
                return ResourceManager.GetString("CommonTextOnline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextSaturday.
        /// </summary>
        internal static string CommonTextSaturday {
            get {
                return ResourceManager.GetString("CommonTextSaturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextSeconds.
        /// </summary>
        internal static string CommonTextSeconds {
            get {
                return ResourceManager.GetString("CommonTextSeconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextSelectAll.
        /// </summary>
        internal static string CommonTextSelectAll {
            get {
                return ResourceManager.GetString("CommonTextSelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextStartTime.
        /// </summary>
        internal static string CommonTextStartTime {
            get {
                return ResourceManager.GetString("CommonTextStartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextSunday.
        /// </summary>
        internal static string CommonTextSunday {
            get {
                return ResourceManager.GetString("CommonTextSunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextThursday.
        /// </summary>
        internal static string CommonTextThursday {
            get {
                return ResourceManager.GetString("CommonTextThursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextTuesday.
        /// </summary>
        internal static string CommonTextTuesday {
            get {
                return ResourceManager.GetString("CommonTextTuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextWednesday.
        /// </summary>
        internal static string CommonTextWednesday {
            get {
                return ResourceManager.GetString("CommonTextWednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonTextWeekend.
        /// </summary>
        internal static string CommonTextWeekend {
            get {
                return ResourceManager.GetString("CommonTextWeekend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.CommonUltraSync.
        /// </summary>
        internal static string CommonUltraSync {
            get {
                return ResourceManager.GetString("CommonUltraSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.Constant.
        /// </summary>
        internal static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_GroupBoxCameras.
        /// </summary>
        internal static string ControlCameraIpAdd_GroupBoxCameras {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_GroupBoxCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelCodec.
        /// </summary>
        internal static string ControlCameraIpAdd_labelCodec {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelCodec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelIpAddress.
        /// </summary>
        internal static string ControlCameraIpAdd_labelIpAddress {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelIpAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_LabelManufacturer.
        /// </summary>
        internal static string ControlCameraIpAdd_LabelManufacturer {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_LabelManufacturer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelModel.
        /// </summary>
        internal static string ControlCameraIpAdd_labelModel {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelPassword.
        /// </summary>
        internal static string ControlCameraIpAdd_labelPassword {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelPort.
        /// </summary>
        internal static string ControlCameraIpAdd_labelPort {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelTitle.
        /// </summary>
        internal static string ControlCameraIpAdd_labelTitle {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlCameraIpAdd_labelUsername.
        /// </summary>
        internal static string ControlCameraIpAdd_labelUsername {
            get {
                return ResourceManager.GetString("ControlCameraIpAdd_labelUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelDeviceAddress.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelDeviceAddress {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelDeviceAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelDeviceTitle.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelDeviceTitle {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelDeviceTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelPassword.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelPassword {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelPort.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelPort {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelStreamingType.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelStreamingType {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelStreamingType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelUsername.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelUsername {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.ControlDeviceConnectUi_labelUseSecurePort.
        /// </summary>
        internal static string ControlDeviceConnectUi_labelUseSecurePort {
            get {
                return ResourceManager.GetString("ControlDeviceConnectUi_labelUseSecurePort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.Custom.
        /// </summary>
        internal static string Custom {
            get {
                return ResourceManager.GetString("Custom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.Daily.
        /// </summary>
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.DDMMMYYYY.
        /// </summary>
        internal static string DDMMMYYYY {
            get {
                return ResourceManager.GetString("DDMMMYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Vyhledá lokalizovaný řetězec podobný $this.DDMMYYYY.
        /// </summary>
        internal static string DDMMYYYY {
            get {
                return ResourceManager.GetString("DDMMYYYY", resourceCulture);
            }
        }
    }
}
