/*
 * Exposes localized interface text as static string properties, and each property looks up one
 * fixed key through a single shared ResourceManager. The manager is created on the first read of
 * ResourceManager. It reads the resources whose base name matches this class's namespace-qualified
 * name, in the class's own assembly. Every getter passes the shared Culture field, so setting
 * Culture before reading redirects all lookups. Leaving Culture null makes each lookup follow the
 * calling thread's CurrentUICulture instead. Property names are never used as keys: each getter
 * maps its name to a short numbered key, and that key, not the name, must match the stored
 * resources.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Text_en {
        
        /// <summary>
        /// Holds the one manager shared by every getter. It starts null and is assigned only while
        /// it still reads null, inside the ResourceManager getter.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every lookup. It is null until assigned, and GetString treats null as
        /// the calling thread's CurrentUICulture at the moment of each call. Being static, one
        /// assignment affects reads from every thread and every caller of this class.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Creating an instance has no effect on any lookup, because every member is static and an
        /// instance carries no state.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Text_en() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Builds the manager lazily, so no resources are touched until the first string is
            // read; later reads return the cached instance.
            get {
                // ReferenceEquals compares the reference itself, so no overloaded equality can
                // change the null test. No lock is taken, so threads that see null at the same
                // moment may each build a manager, and the last assignment is kept. Each such
                // manager uses the same base name and assembly.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the name under which the neutral resources are
                    // embedded in typeof(Text_en).Assembly; culture-specific sets are searched in
                    // that assembly's satellites. Renaming the class or namespace does not update
                    // this string. It must be edited to match, or lookups throw
                    // MissingManifestResourceException when no resource set can be found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FenvoBex.TruNav.Common.Localized_Strings.Text_en", typeof(Text_en).Assembly);
                    // Building into a local and then publishing means the field is only ever set
                    // to a fully constructed manager.
                    resourceMan = temp;
                }
                // After the first successful build this returns the cached reference, so the
                // manager's own per-culture caches are reused by all properties.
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
                // Returns the stored override, which stays null until a caller assigns one.
                return resourceCulture;
            }
            set {
                // Any CultureInfo is accepted without checks, and null restores thread-based
                // lookup. With fr-FR set, the next read tries fr-FR resources, then fr, then the
                // neutral resources. GetString returns null only if the key is absent from all of
                // them.
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Each getter below has this shape. The quoted key is what the resource set is searched
        /// for, independent of the property name. Every read performs a fresh lookup, so repeated
        /// reads still honour the current Culture.
        /// </summary>
        internal static string AccessControl_Configure {
            get {
                // GetString returns null when the key is absent on the whole fallback chain. It
                // throws InvalidOperationException when the key holds a non-string resource, and
                // that exception propagates out of this getter.
                return ResourceManager.GetString("G01", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys count upward in the order the properties are listed, G02 following G01 here. Each
        /// getter carries its key literally, so inserting a property elsewhere renumbers nothing.
        /// </summary>
        internal static string AccessControl_Delete {
            get {
                return ResourceManager.GetString("G02", resourceCulture);
            }
        }
        
        /// <summary>
        /// With Culture null on a thread whose CurrentUICulture is en-GB, this read tries en-GB,
        /// then en, then the neutral resources, and returns the first match for G03.
        /// </summary>
        internal static string AccessControl_Door {
            get {
                return ResourceManager.GetString("G03", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorLockout {
            get {
                return ResourceManager.GetString("G04", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorLockoutTooltip {
            get {
                return ResourceManager.GetString("G05", resourceCulture);
            }
        }
        
        /// <summary>
        /// These properties have no setter. The text changes only through the stored resources or
        /// the culture chosen for the lookup; there is no runtime override for a single string.
        /// </summary>
        internal static string AccessControl_DoorOpen {
            get {
                return ResourceManager.GetString("G06", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorOpenTooltip {
            get {
                return ResourceManager.GetString("G07", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorReinstate {
            get {
                return ResourceManager.GetString("G08", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorReinstateTooltip {
            get {
                return ResourceManager.GetString("G09", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorSecure {
            get {
                return ResourceManager.GetString("G10", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorSecureTooltip {
            get {
                return ResourceManager.GetString("G11", resourceCulture);
            }
        }
        
        /// <summary>
        /// The list ignores case when ordering names. Comparing doorsecuretooltip with
        /// doorslockout, the first difference is e against l, so this entry follows the previous
        /// one. Its key G12 keeps the numbering in step.
        /// </summary>
        internal static string AccessControl_DoorsLockout {
            get {
                return ResourceManager.GetString("G12", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorsReinstate {
            get {
                return ResourceManager.GetString("G13", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorsUnlock {
            get {
                return ResourceManager.GetString("G14", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ignoring case, doorsunlock and doorunlock first differ at the fifth letter, where s
        /// sorts before u, so DoorUnlock follows DoorsUnlock. A case-sensitive ordinal sort would
        /// place it earlier, because a capital U sorts before a lowercase s.
        /// </summary>
        internal static string AccessControl_DoorUnlock {
            get {
                return ResourceManager.GetString("G15", resourceCulture);
            }
        }
        
        internal static string AccessControl_DoorUnlockTooltip {
            get {
                return ResourceManager.GetString("G16", resourceCulture);
            }
        }
        
        /// <summary>
        /// Names and keys are paired only inside these getters, and the resource set stores keys
        /// alone. Renaming a property therefore leaves lookups intact, while changing a quoted key
        /// needs the same change in the stored resources.
        /// </summary>
        internal static string AccessControl_LinkCameras {
            get {
                return ResourceManager.GetString("G17", resourceCulture);
            }
        }
        
        internal static string AccessControl_LockoutMessage {
            get {
                return ResourceManager.GetString("G18", resourceCulture);
            }
        }
        
        /// <summary>
        /// When Culture is null, a change of thread culture affects only later reads. Strings
        /// already handed to callers keep the text they were read with.
        /// </summary>
        internal static string AccessControl_Person {
            get {
                return ResourceManager.GetString("G19", resourceCulture);
            }
        }
        
        internal static string AccessControl_Properties {
            get {
                return ResourceManager.GetString("G20", resourceCulture);
            }
        }
        
        internal static string AccessControl_RecentActivity {
            get {
                return ResourceManager.GetString("G21", resourceCulture);
            }
        }
        
        internal static string AccessControl_Unlock {
            get {
                return ResourceManager.GetString("G22", resourceCulture);
            }
        }
        
        internal static string AccessControl_UnlockTooltip {
            get {
                return ResourceManager.GetString("G23", resourceCulture);
            }
        }
        
        /// <summary>
        /// This class caches no text of its own. Each read calls GetString again, so a Culture
        /// change between two reads yields new-culture text on the second.
        /// </summary>
        internal static string AppLog_AppLogUnhandledLevel {
            get {
                return ResourceManager.GetString("G24", resourceCulture);
            }
        }
        
        internal static string AuditEvents_CloudDownloads {
            get {
                return ResourceManager.GetString("G25", resourceCulture);
            }
        }
        
        /// <summary>
        /// Names without an underscore still follow the case-insensitive order. auditevents sorts
        /// before audithistory because e precedes h, which gives keys G25 and G26.
        /// </summary>
        internal static string AuditHistoryDeviceUnnamed {
            get {
                return ResourceManager.GetString("G26", resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutput {
            get {
                return ResourceManager.GetString("G27", resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutputActivated {
            get {
                return ResourceManager.GetString("G28", resourceCulture);
            }
        }
        
        internal static string AuditHistoryOutputDeactivated {
            get {
                return ResourceManager.GetString("G29", resourceCulture);
            }
        }
        
        internal static string AuditHistoryTriggerType {
            get {
                return ResourceManager.GetString("G30", resourceCulture);
            }
        }
        
        /// <summary>
        /// Calling these getters needs no instance, and they do not depend on each other's call
        /// order. The only ordering that matters is assigning Culture before the reads meant for
        /// that culture.
        /// </summary>
        internal static string AuthenticationComplexity_High {
            get {
                return ResourceManager.GetString("G31", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Low {
            get {
                return ResourceManager.GetString("G32", resourceCulture);
            }
        }
        
        internal static string AuthenticationComplexity_Medium {
            get {
                return ResourceManager.GetString("G33", resourceCulture);
            }
        }
        
        /// <summary>
        /// Related texts, such as a caption and its message, sit under separate keys. A translation
        /// can change one without touching the other, and a missing one falls back on its own.
        /// </summary>
        internal static string AutoLoginWarning_Caption {
            get {
                return ResourceManager.GetString("G34", resourceCulture);
            }
        }
        
        internal static string AutoLoginWarning_Message {
            get {
                return ResourceManager.GetString("G35", resourceCulture);
            }
        }
        
        internal static string AutoLogoffWarning_LogoffMessage {
            get {
                return ResourceManager.GetString("G36", resourceCulture);
            }
        }
        
        /// <summary>
        /// The manager keeps each resource set it loads per culture. The first read in a new
        /// culture may load a set, and later reads of any property in that culture reuse it.
        /// </summary>
        internal static string AutoLogoffWarning_ShowTimeMessage {
            get {
                return ResourceManager.GetString("G37", resourceCulture);
            }
        }
        
        internal static string CameraAlarmOutputs_HideContextmenu {
            get {
                return ResourceManager.GetString("G38", resourceCulture);
            }
        }
        
        internal static string CameraAlarmOutputs_ShowContextmenu {
            get {
                return ResourceManager.GetString("G39", resourceCulture);
            }
        }
        
        internal static string CameraBrick_Delete {
            get {
                return ResourceManager.GetString("G40", resourceCulture);
            }
        }
        
        internal static string CameraBrick_Orientation {
            get {
                return ResourceManager.GetString("G41", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long property name does not affect the lookup, because only the short key is passed to
        /// GetString.
        /// </summary>
        internal static string CameraCapabilities_ListViewGroupCompositeVideo {
            get {
                return ResourceManager.GetString("G42", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewGroupMiscellaneous {
            get {
                return ResourceManager.GetString("G43", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewGroupVideoStream {
            get {
                return ResourceManager.GetString("G44", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemAnonymousAccess {
            get {
                return ResourceManager.GetString("G45", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemDualStream {
            get {
                return ResourceManager.GetString("G46", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemImageRotation {
            get {
                return ResourceManager.GetString("G47", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemJpeg {
            get {
                return ResourceManager.GetString("G48", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemLowBandwidth {
            get {
                return ResourceManager.GetString("G49", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemMegapixel {
            get {
                return ResourceManager.GetString("G50", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemMotionDetection {
            get {
                return ResourceManager.GetString("G51", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemQuality {
            get {
                return ResourceManager.GetString("G52", resourceCulture);
            }
        }
        
        internal static string CameraCapabilities_ListViewItemUserConfig {
            get {
                return ResourceManager.GetString("G53", resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemNo {
            get {
                return ResourceManager.GetString("G54", resourceCulture);
            }
        }
        
        internal static string CameraCapabilitiesIp_ListViewItemYes {
            get {
                return ResourceManager.GetString("G55", resourceCulture);
            }
        }
        
        internal static string CameraContextMenu_TranscodeConfig_Title {
            get {
                return ResourceManager.GetString("G56", resourceCulture);
            }
        }
        
        /// <summary>
        /// Internal visibility means only this assembly, and any assembly it explicitly grants
        /// internal access, can read the text through this class.
        /// </summary>
        internal static string CameraPtzControls_Autofocus {
            get {
                return ResourceManager.GetString("G57", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_ButtonRename {
            get {
                return ResourceManager.GetString("G58", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_CameraPtzControlsPanTiltZoom {
            get {
                return ResourceManager.GetString("G59", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelGoto {
            get {
                return ResourceManager.GetString("G60", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzFocus {
            get {
                return ResourceManager.GetString("G61", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzIris {
            get {
                return ResourceManager.GetString("G62", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelPtzZoom {
            get {
                return ResourceManager.GetString("G63", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSet {
            get {
                return ResourceManager.GetString("G64", resourceCulture);
            }
        }
        
        internal static string CameraPtzControls_LabelSpeed {
            get {
                return ResourceManager.GetString("G65", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_Caption {
            get {
                return ResourceManager.GetString("G66", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnDwellTimeSeconds {
            get {
                return ResourceManager.GetString("G67", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnPresetName {
            get {
                return ResourceManager.GetString("G68", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_DataGridViewTextBoxColumnSequenceName {
            get {
                return ResourceManager.GetString("G69", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this key is missing for the selected culture but present in the neutral resources,
        /// the neutral text comes back. A partly translated satellite therefore still yields text
        /// here rather than null.
        /// </summary>
        internal static string CameraPtzSequences_DefaultNameOfSequence {
            get {
                return ResourceManager.GetString("G70", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_ErrorProviderDwellTimeSecondsMustBeValueNumber {
            get {
                return ResourceManager.GetString("G71", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresetOrder {
            get {
                return ResourceManager.GetString("G72", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_LabelPresets {
            get {
                return ResourceManager.GetString("G73", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetString returns the stored text as it is. Combining it with runtime values is left to
        /// the caller after this returns.
        /// </summary>
        internal static string CameraPtzSequences_MessageBoxConfirmDeleteSequenceBody {
            get {
                return ResourceManager.GetString("G74", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxDeleteSequenceText {
            get {
                return ResourceManager.GetString("G75", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxInvalidEntryCaption {
            get {
                return ResourceManager.GetString("G76", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxNameNotUniqueBody {
            get {
                return ResourceManager.GetString("G77", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameCannotBeBlankBody {
            get {
                return ResourceManager.GetString("G78", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameMustBeAlphanumericBody {
            get {
                return ResourceManager.GetString("G79", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_MessageBoxSequenceNameNotUniqueBody {
            get {
                return ResourceManager.GetString("G80", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageRunningTestSequence {
            get {
                return ResourceManager.GetString("G81", resourceCulture);
            }
        }
        
        internal static string CameraPtzSequences_StatusBarMessageStoppingTestSequence {
            get {
                return ResourceManager.GetString("G82", resourceCulture);
            }
        }
        
        internal static string CameraSnapshotInterval_LabelText {
            get {
                return ResourceManager.GetString("G83", resourceCulture);
            }
        }
        
        internal static string CameraSnapshotNumberofSnapshots_LabelText {
            get {
                return ResourceManager.GetString("G84", resourceCulture);
            }
        }
        
        internal static string ChallengeQuestion_InUseErrorMessage {
            get {
                return ResourceManager.GetString("G85", resourceCulture);
            }
        }
        
        internal static string CheckBoxCaptureSnapshot {
            get {
                return ResourceManager.GetString("G86", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_MsgLabel1 {
            get {
                return ResourceManager.GetString("G87", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_MsgLabel4WebServiceWebPage {
            get {
                return ResourceManager.GetString("G88", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step1Label {
            get {
                return ResourceManager.GetString("G89", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step2Label {
            get {
                return ResourceManager.GetString("G90", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_Step3Label {
            get {
                return ResourceManager.GetString("G91", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgHeaderTitle {
            get {
                return ResourceManager.GetString("G92", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel1 {
            get {
                return ResourceManager.GetString("G93", resourceCulture);
            }
        }
        
        internal static string ClientNewInstall_WebServiceWebpageClientDownloadMsgLabel2 {
            get {
                return ResourceManager.GetString("G94", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is read at call time rather than captured when the manager was built.
        /// The manager is therefore independent of culture and can be shared by every getter.
        /// </summary>
        internal static string ClientSettings_AspectRatio {
            get {
                return ResourceManager.GetString("G95", resourceCulture);
            }
        }
        
        internal static string ClientSettings_AspectRatioAuto {
            get {
                return ResourceManager.GetString("G96", resourceCulture);
            }
        }
        
        internal static string ClientSettings_AspectRatioNone {
            get {
                return ResourceManager.GetString("G97", resourceCulture);
            }
        }
        
        internal static string ClientSettings_BringEventMonitorForward {
            get {
                return ResourceManager.GetString("G98", resourceCulture);
            }
        }
        
        internal static string ClientSettings_CameraOrder {
            get {
                return ResourceManager.GetString("G99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys below 100 use two digits, such as G01, and from here they use three. Each key is
        /// matched as an exact, case-sensitive string, since this class never sets IgnoreCase on
        /// the manager. G1 or g100 would therefore not match G100.
        /// </summary>
        internal static string ClientSettings_CameraOrderByNumber {
            get {
                return ResourceManager.GetString("G100", resourceCulture);
            }
        }
        
        internal static string ClientSettings_CameraOrderByTitle {
            get {
                return ResourceManager.GetString("G101", resourceCulture);
            }
        }
        
        internal static string ClientSettings_GetUrl {
            get {
                return ResourceManager.GetString("G102", resourceCulture);
            }
        }
        
        internal static string ClientSettings_HideTabsOnMaximize {
            get {
                return ResourceManager.GetString("G103", resourceCulture);
            }
        }
        
        internal static string ClientSettings_MeasurementTypeEnglish {
            get {
                return ResourceManager.GetString("G104", resourceCulture);
            }
        }
        
        internal static string ClientSettings_MeasurementTypeMetric {
            get {
                return ResourceManager.GetString("G105", resourceCulture);
            }
        }
        
        internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingBody {
            get {
                return ResourceManager.GetString("G106", resourceCulture);
            }
        }
        
        internal static string ClientSettings_MessageBoxActionNotAllowedWhileLocalRecordingCaption {
            get {
                return ResourceManager.GetString("G107", resourceCulture);
            }
        }
        
        internal static string ClientSettings_Note {
            get {
                return ResourceManager.GetString("G108", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each option in a related set like these gets its own key. Reordering the properties here
        /// changes nothing that a caller displays.
        /// </summary>
        internal static string ClientSettings_NotifierSoundAsterisk {
            get {
                return ResourceManager.GetString("G109", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBeep {
            get {
                return ResourceManager.GetString("G110", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBusHorn {
            get {
                return ResourceManager.GetString("G111", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundBuzzer {
            get {
                return ResourceManager.GetString("G112", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundExclamation {
            get {
                return ResourceManager.GetString("G113", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundHand {
            get {
                return ResourceManager.GetString("G114", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundNone {
            get {
                return ResourceManager.GetString("G115", resourceCulture);
            }
        }
        
        internal static string ClientSettings_NotifierSoundSubmarineHorn {
            get {
                return ResourceManager.GetString("G116", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackBookmark {
            get {
                return ResourceManager.GetString("G117", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackExportedVideoFile {
            get {
                return ResourceManager.GetString("G118", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackOptions {
            get {
                return ResourceManager.GetString("G119", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PlaybackSearch {
            get {
                return ResourceManager.GetString("G120", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeInBand {
            get {
                return ResourceManager.GetString("G121", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeNone {
            get {
                return ResourceManager.GetString("G122", resourceCulture);
            }
        }
        
        internal static string ClientSettings_PosModeOutOfBand {
            get {
                return ResourceManager.GetString("G123", resourceCulture);
            }
        }
        
        internal static string ClientSettings_TemperatureMeasurement {
            get {
                return ResourceManager.GetString("G124", resourceCulture);
            }
        }
        
        internal static string ClientSettings_UseGpu {
            get {
                return ResourceManager.GetString("G125", resourceCulture);
            }
        }
        
        internal static string ClientSettings_VideoExtension {
            get {
                return ResourceManager.GetString("G126", resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_EnabeJoystickBookmark {
            get {
                return ResourceManager.GetString("G127", resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_PeopleCountWebpageUrl {
            get {
                return ResourceManager.GetString("G128", resourceCulture);
            }
        }
        
        internal static string ClientSettingsLabelText_PlaybackByTimeRange {
            get {
                return ResourceManager.GetString("G129", resourceCulture);
            }
        }
        
        internal static string ClientTemplate_HotFixInfo {
            get {
                return ResourceManager.GetString("G130", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_MasterTemplateTitle {
            get {
                return ResourceManager.GetString("G131", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Msg2LabelWebServiceWebPageClientUpdate {
            get {
                return ResourceManager.GetString("G132", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step1 {
            get {
                return ResourceManager.GetString("G133", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step2 {
            get {
                return ResourceManager.GetString("G134", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step3 {
            get {
                return ResourceManager.GetString("G135", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_Step4 {
            get {
                return ResourceManager.GetString("G136", resourceCulture);
            }
        }
        
        internal static string ClientUpdate_WebServiceWebPageLatestRalroLin2ClientUpdateLabel {
            get {
                return ResourceManager.GetString("G137", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exceptions raised by the manager are not caught in any getter. For example,
        /// MissingManifestResourceException, thrown when no resource set exists for the base name,
        /// reaches whoever read the property.
        /// </summary>
        internal static string CollectorPanel_AccessDenied {
            get {
                return ResourceManager.GetString("G138", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Actual {
            get {
                return ResourceManager.GetString("G139", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Bytes {
            get {
                return ResourceManager.GetString("G140", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemPlaybackFailedSourceHasBeenDeleted {
            get {
                return ResourceManager.GetString("G141", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedCaption {
            get {
                return ResourceManager.GetString("G142", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedEmptyTitle {
            get {
                return ResourceManager.GetString("G143", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_CollectedItemRenameFailedInvalidName {
            get {
                return ResourceManager.GetString("G144", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Collector {
            get {
                return ResourceManager.GetString("G145", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ConfirmCloseAll {
            get {
                return ResourceManager.GetString("G146", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_Estimated {
            get {
                return ResourceManager.GetString("G147", resourceCulture);
            }
        }
        
        /// <summary>
        /// ResourceManager.GetString may be called from several threads at once. This class adds no
        /// locking around it, so concurrent reads rely on that alone.
        /// </summary>
        internal static string CollectorPanel_ExportNow {
            get {
                return ResourceManager.GetString("G148", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_IncludeStandalonePlayer {
            get {
                return ResourceManager.GetString("G149", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_LocalRecordingCompletedTooltip {
            get {
                return ResourceManager.GetString("G150", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxFreeSpaceWarningBody {
            get {
                return ResourceManager.GetString("G151", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MessageBoxLegacyVideoWarningBody {
            get {
                return ResourceManager.GetString("G152", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_MissingTargetFolder {
            get {
                return ResourceManager.GetString("G153", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_NotApplicable {
            get {
                return ResourceManager.GetString("G154", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_RecordingInProgressToolTip {
            get {
                return ResourceManager.GetString("G155", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_SnapshotTooltip {
            get {
                return ResourceManager.GetString("G156", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ToolTipLabelSelectDeselectAll {
            get {
                return ResourceManager.GetString("G157", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_ToolTipLabelShowFilesInFolder {
            get {
                return ResourceManager.GetString("G158", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_TotalSize {
            get {
                return ResourceManager.GetString("G159", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_UserNotAllowedToWatchPlaybackVideo {
            get {
                return ResourceManager.GetString("G160", resourceCulture);
            }
        }
        
        internal static string CollectorPanel_VideoClipTooltip {
            get {
                return ResourceManager.GetString("G161", resourceCulture);
            }
        }
        
        /// <summary>
        /// Entries with this prefix go through the same manager and Culture as every other entry.
        /// Text is shared by calling the same property, because each property maps to exactly one
        /// key.
        /// </summary>
        internal static string Common_AccessPanel {
            get {
                return ResourceManager.GetString("G162", resourceCulture);
            }
        }
        
        internal static string Common_AccessPanelFolder {
            get {
                return ResourceManager.GetString("G163", resourceCulture);
            }
        }
        
        internal static string Common_Add {
            get {
                return ResourceManager.GetString("G164", resourceCulture);
            }
        }
        
        internal static string Common_Alarm {
            get {
                return ResourceManager.GetString("G165", resourceCulture);
            }
        }
        
        internal static string Common_Application {
            get {
                return ResourceManager.GetString("G166", resourceCulture);
            }
        }
        
        internal static string Common_BirthDate {
            get {
                return ResourceManager.GetString("G167", resourceCulture);
            }
        }
        
        internal static string Common_Browse {
            get {
                return ResourceManager.GetString("G168", resourceCulture);
            }
        }
        
        internal static string Common_ByHours {
            get {
                return ResourceManager.GetString("G169", resourceCulture);
            }
        }
        
        internal static string Common_ByMinutes {
            get {
                return ResourceManager.GetString("G170", resourceCulture);
            }
        }
        
        internal static string Common_Camera {
            get {
                return ResourceManager.GetString("G171", resourceCulture);
            }
        }
        
        internal static string Common_CameraFixed {
            get {
                return ResourceManager.GetString("G172", resourceCulture);
            }
        }
        
        internal static string Common_CameraPanoramic {
            get {
                return ResourceManager.GetString("G173", resourceCulture);
            }
        }
        
        internal static string Common_CameraPtz {
            get {
                return ResourceManager.GetString("G174", resourceCulture);
            }
        }
        
        /// <summary>
        /// Ignoring case, cameras sorts before cameraview because s precedes v, so Cameras takes
        /// G175 and CameraView takes G176.
        /// </summary>
        internal static string Common_Cameras {
            get {
                return ResourceManager.GetString("G175", resourceCulture);
            }
        }
        
        internal static string Common_CameraView {
            get {
                return ResourceManager.GetString("G176", resourceCulture);
            }
        }
        
        /// <summary>
        /// When a specific culture such as fr-CA lacks G177, the fallback moves to fr and then to
        /// the neutral resources. It never borrows from a sibling such as fr-FR.
        /// </summary>
        internal static string Common_Cancel {
            get {
                return ResourceManager.GetString("G177", resourceCulture);
            }
        }
        
        internal static string Common_Clear {
            get {
                return ResourceManager.GetString("G178", resourceCulture);
            }
        }
        
        internal static string Common_Client {
            get {
                return ResourceManager.GetString("G179", resourceCulture);
            }
        }
        
        internal static string Common_Close {
            get {
                return ResourceManager.GetString("G180", resourceCulture);
            }
        }
        
        internal static string Common_CloseAll {
            get {
                return ResourceManager.GetString("G181", resourceCulture);
            }
        }
        
        internal static string Common_ConfirmPassword {
            get {
                return ResourceManager.GetString("G182", resourceCulture);
            }
        }
        
        internal static string Common_DashBoard {
            get {
                return ResourceManager.GetString("G183", resourceCulture);
            }
        }
        
        internal static string Common_Days {
            get {
                return ResourceManager.GetString("G184", resourceCulture);
            }
        }
        
        internal static string Common_Deactivate {
            get {
                return ResourceManager.GetString("G185", resourceCulture);
            }
        }
        
        internal static string Common_DecoderFolder {
            get {
                return ResourceManager.GetString("G186", resourceCulture);
            }
        }
        
        internal static string Common_Delete {
            get {
                return ResourceManager.GetString("G187", resourceCulture);
            }
        }
        
        internal static string Common_Description {
            get {
                return ResourceManager.GetString("G188", resourceCulture);
            }
        }
        
        internal static string Common_Destination {
            get {
                return ResourceManager.GetString("G189", resourceCulture);
            }
        }
        
        internal static string Common_Details {
            get {
                return ResourceManager.GetString("G190", resourceCulture);
            }
        }
        
        /// <summary>
        /// An underscore inside the name after the prefix means nothing to the lookup; only the key
        /// G191 is searched.
        /// </summary>
        internal static string Common_Device_Disconnected {
            get {
                return ResourceManager.GetString("G191", resourceCulture);
            }
        }
        
        internal static string Common_DeviceFolder {
            get {
                return ResourceManager.GetString("G192", resourceCulture);
            }
        }
        
        internal static string Common_DeviceTitle {
            get {
                return ResourceManager.GetString("G193", resourceCulture);
            }
        }
        
        internal static string Common_DeviceType {
            get {
                return ResourceManager.GetString("G194", resourceCulture);
            }
        }
        
        internal static string Common_DiskAnalysis {
            get {
                return ResourceManager.GetString("G195", resourceCulture);
            }
        }
        
        internal static string Common_Door {
            get {
                return ResourceManager.GetString("G196", resourceCulture);
            }
        }
        
        internal static string Common_Down {
            get {
                return ResourceManager.GetString("G197", resourceCulture);
            }
        }
        
        internal static string Common_DuplicateTitleMessage {
            get {
                return ResourceManager.GetString("G198", resourceCulture);
            }
        }
        
        internal static string Common_Edit {
            get {
                return ResourceManager.GetString("G199", resourceCulture);
            }
        }
        
        internal static string Common_Email {
            get {
                return ResourceManager.GetString("G200", resourceCulture);
            }
        }
        
        internal static string Common_Encoder {
            get {
                return ResourceManager.GetString("G201", resourceCulture);
            }
        }
        
        internal static string Common_EndDate {
            get {
                return ResourceManager.GetString("G202", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this performs the lookup at read time. A Culture that has no
        /// satellite at all behaves the same as one lacking this key and falls through to the
        /// neutral resources.
        /// </summary>
        internal static string Common_Error {
            get {
                return ResourceManager.GetString("G203", resourceCulture);
            }
        }
        
        internal static string Common_Export {
            get {
                return ResourceManager.GetString("G204", resourceCulture);
            }
        }
        
        internal static string Common_From {
            get {
                return ResourceManager.GetString("G205", resourceCulture);
            }
        }
        
        internal static string Common_Gender {
            get {
                return ResourceManager.GetString("G206", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry uses key G207. A property added after it needs its own key present in the
        /// resources, or its getter returns null for every culture.
        /// </summary>
        internal static string Common_Import {
            get {
                return ResourceManager.GetString("G207", resourceCulture);
            }
        }
    }
}
