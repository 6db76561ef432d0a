/*
 * Each property here returns one localized text entry from the shared ResourceManager, looked up
 * for the shared resourceCulture. Every getter works the same way: it calls its own parameterless
 * method on global::a.b to get the lookup name, passes that name and resourceCulture to
 * ResourceManager.GetString, and returns the result unchanged. No value is cached, so every read
 * does a fresh lookup and reflects whatever ResourceManager and resourceCulture hold at that
 * moment. The properties do not depend on one another and can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings
{
    internal partial class Standard_ru {
        
        /// <summary>
        /// Reading this property calls global::a.b.faa() for the lookup name and returns whatever
        /// GetString gives back for that name under resourceCulture. The getter adds no null check,
        /// default text or trimming, so callers receive exactly what the lookup yields.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                // C# evaluates arguments left to right, so the key method runs before
                // resourceCulture is read. The value that call returns is the only link between
                // this property and its resource entry.
                return ResourceManager.GetString(global::a.b.faa(), resourceCulture);
            }
        }
        /// <summary>
        /// This getter has the same shape as NodeType_DeviceFolder but calls fab instead of faa.
        /// Renaming the property leaves the looked-up entry unchanged, while changing the called
        /// method changes the returned text.
        /// </summary>
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString(global::a.b.fab(), resourceCulture);
            }
        }
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString(global::a.b.fac(), resourceCulture);
            }
        }
        /// <summary>
        /// Each NodeType_ property calls a different key method, so no two of them can resolve to
        /// the same entry through this code, even if their texts happen to match.
        /// </summary>
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString(global::a.b.fad(), resourceCulture);
            }
        }
        /// <summary>
        /// Trace of one read: a.b.fae() supplies the name, GetString resolves it for
        /// resourceCulture, and the string is returned directly. Reading the property twice runs
        /// two separate lookups, because nothing keeps the first result.
        /// </summary>
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString(global::a.b.fae(), resourceCulture);
            }
        }
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString(global::a.b.faf(), resourceCulture);
            }
        }
        /// <summary>
        /// This property sits among the notifier texts but takes its key from dsa rather than from
        /// the fa-prefixed run its neighbours use. Only the key call decides which entry is read;
        /// the order of properties in the class has no effect on lookups.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString(global::a.b.dsa(), resourceCulture);
            }
        }
        /// <summary>
        /// AcknowledgeAll and ConfirmAcknowledgeAll, further down, read separate keys (fam and
        /// fas). The two texts can therefore be changed independently in the resources without
        /// touching this code.
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString(global::a.b.fam(), resourceCulture);
            }
        }
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString(global::a.b.fan(), resourceCulture);
            }
        }
        /// <summary>
        /// CameraName and DeviceName read different keys (fap and fat), so each label comes from
        /// its own entry, even where the two might show the same wording.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString(global::a.b.fap(), resourceCulture);
            }
        }
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString(global::a.b.fas(), resourceCulture);
            }
        }
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString(global::a.b.fat(), resourceCulture);
            }
        }
        /// <summary>
        /// NoAccess is looked up the same way as the labels around it. Deciding when to show it is
        /// left to callers, because this getter only fetches text.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString(global::a.b.fau(), resourceCulture);
            }
        }
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString(global::a.b.fav(), resourceCulture);
            }
        }
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString(global::a.b.faw(), resourceCulture);
            }
        }
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString(global::a.b.fax(), resourceCulture);
            }
        }
        /// <summary>
        /// UnhandledColumn takes its key from cxv, away from the fa-range the other NotifierPanel_
        /// keys use. As everywhere in this class, the lookup name is whatever that call returns,
        /// whatever its position in the file.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString(global::a.b.cxv(), resourceCulture);
            }
        }
        /// <summary>
        /// The two NotifierPanel_What_ properties, SearchAll and ViewLive, read fa z and fba. They
        /// are independent lookups, not parts of one composed string.
        /// </summary>
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString(global::a.b.faz(), resourceCulture);
            }
        }
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString(global::a.b.fba(), resourceCulture);
            }
        }
        /// <summary>
        /// The NotifierSentenceBuilder_ properties return raw resource text. No formatting or
        /// concatenation happens here, so any assembly of these pieces into a sentence is done by
        /// the code that reads them.
        /// </summary>
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString(global::a.b.fbb(), resourceCulture);
            }
        }
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString(global::a.b.fbc(), resourceCulture);
            }
        }
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString(global::a.b.fbd(), resourceCulture);
            }
        }
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString(global::a.b.fbe(), resourceCulture);
            }
        }
        /// <summary>
        /// VideoErased follows the same single-call lookup as the other NotifierSentenceBuilder_
        /// texts. Its result passes straight through to the caller.
        /// </summary>
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString(global::a.b.fbg(), resourceCulture);
            }
        }
        /// <summary>
        /// NumericInputDialog_Value and OnDateTimeDialog_SelectDateTime are internal static, so
        /// code in the same assembly reads them without creating a Standard_ru instance. Each read
        /// resolves the text afresh.
        /// </summary>
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString(global::a.b.fbh(), resourceCulture);
            }
        }
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(global::a.b.fbi(), resourceCulture);
            }
        }
        /// <summary>
        /// The PermissionCodeEnum_ properties only return text. This class holds no table that
        /// relates them to any enum value, so adding text for another permission means adding one
        /// more property of this exact shape with its own key call.
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString(global::a.b.das(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString(global::a.b.dau(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString(global::a.b.dav(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString(global::a.b.dbc(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString(global::a.b.dbd(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString(global::a.b.dbl(), resourceCulture);
            }
        }
        /// <summary>
        /// PermissionCodeEnum_None has its own key (dbo) like the rest. The text for "no
        /// permission" is therefore an ordinary resource entry, not an empty string produced in
        /// code.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString(global::a.b.dbo(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString(global::a.b.dcb(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString(global::a.b.dcc(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString(global::a.b.dcg(), resourceCulture);
            }
        }
        /// <summary>
        /// WatchVideo reads hwq and WatchVideoHBW, next, reads dcl. The two texts come from
        /// unrelated entries and can differ freely.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString(global::a.b.hwq(), resourceCulture);
            }
        }
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString(global::a.b.dcl(), resourceCulture);
            }
        }
        /// <summary>
        /// PermissionListControl_Override and PermissionMgmt_NavContentChanged each resolve one
        /// entry. Neither takes part in any shared formatting in this class.
        /// </summary>
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString(global::a.b.fbj(), resourceCulture);
            }
        }
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString(global::a.b.fbk(), resourceCulture);
            }
        }
        /// <summary>
        /// PermissionsModelEnum_Advanced and PermissionsModelEnum_Simple read fbl and fbm. They are
        /// the model names themselves, separate from the tooltip texts that follow.
        /// </summary>
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString(global::a.b.fbl(), resourceCulture);
            }
        }
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString(global::a.b.fbm(), resourceCulture);
            }
        }
        /// <summary>
        /// The PermissionToolTip_Advanced_ and PermissionToolTip_Simple_ runs use separate key
        /// sets. For example, Advanced_ConfigureServer_Allowed reads fbo and
        /// Simple_ConfigureServer_Allowed reads fce, so the same permission can carry different
        /// tooltip wording in each model.
        /// </summary>
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbn(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.fbo(), resourceCulture);
            }
        }
        /// <summary>
        /// ConfigureServer has both an Allowed (fbo) and a NotAllowed (fbp) tooltip under
        /// Advanced_. The caller picks between them, since neither getter looks at any permission
        /// state.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbp(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbq(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbr(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbs(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbt(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbu(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.fbv(), resourceCulture);
            }
        }
        /// <summary>
        /// ViewNotifications has three Advanced_ variants, Allowed (fbv), Denied (fbw) and
        /// NotAllowed (fbx). Denied and NotAllowed are distinct entries and need not share wording.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString(global::a.b.fbw(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fbx(), resourceCulture);
            }
        }
        /// <summary>
        /// The Advanced_WatchVideo pair reads hwr and hws, keys from the hw range rather than the
        /// fb/fc run around them. The lookup itself is identical to its neighbours.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.hwr(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.hws(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcc(), resourceCulture);
            }
        }
        /// <summary>
        /// The Simple_ tooltips begin here. Simple_AcknowledgeNotifications_NotAllowed reads fcd,
        /// while its Advanced_ counterpart reads fbn, so editing one entry leaves the other text as
        /// it was.
        /// </summary>
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcd(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.fce(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcf(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcg(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fch(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fci(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcj(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.fck(), resourceCulture);
            }
        }
        /// <summary>
        /// Simple_WatchVideo_Allowed reads hwt, next in sequence after the Advanced_WatchVideo keys
        /// hwr and hws, yet it is still a separate entry from both.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(global::a.b.hwt(), resourceCulture);
            }
        }
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(global::a.b.fcn(), resourceCulture);
            }
        }
        /// <summary>
        /// The PlaybackButton_ properties BW, Color, High, Live and Low read fco through fcs, one
        /// key each. No text is derived from another, so every button caption is its own entry.
        /// </summary>
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString(global::a.b.fco(), resourceCulture);
            }
        }
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString(global::a.b.fcp(), resourceCulture);
            }
        }
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString(global::a.b.fcq(), resourceCulture);
            }
        }
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString(global::a.b.fcr(), resourceCulture);
            }
        }
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString(global::a.b.fcs(), resourceCulture);
            }
        }
        /// <summary>
        /// The PlaybackTab_ properties each resolve a single entry. The Toggle ones (High, Live,
        /// Low, PlayPause) are plain text lookups and hold no toggle state of their own.
        /// </summary>
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString(global::a.b.fct(), resourceCulture);
            }
        }
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString(global::a.b.fcw(), resourceCulture);
            }
        }
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString(global::a.b.fcx(), resourceCulture);
            }
        }
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString(global::a.b.fda(), resourceCulture);
            }
        }
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString(global::a.b.fdb(), resourceCulture);
            }
        }
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString(global::a.b.fdc(), resourceCulture);
            }
        }
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString(global::a.b.fdd(), resourceCulture);
            }
        }
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString(global::a.b.fde(), resourceCulture);
            }
        }
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString(global::a.b.fdf(), resourceCulture);
            }
        }
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString(global::a.b.fdg(), resourceCulture);
            }
        }
        /// <summary>
        /// PlaybackTabPage_UnableToRecordWhileRewinding only returns the message text. Detecting
        /// the rewind-while-recording case happens in whatever code reads it.
        /// </summary>
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString(global::a.b.fdh(), resourceCulture);
            }
        }
        /// <summary>
        /// The four Polling_IntervalValidation_ properties (Days, Hours, Minutes, Seconds) read fdi
        /// through fdl. Choosing the one that matches a unit is up to callers, because nothing here
        /// maps a unit to a property.
        /// </summary>
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString(global::a.b.fdi(), resourceCulture);
            }
        }
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString(global::a.b.fdj(), resourceCulture);
            }
        }
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString(global::a.b.fdk(), resourceCulture);
            }
        }
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString(global::a.b.fdl(), resourceCulture);
            }
        }
        /// <summary>
        /// BadAlarmLifecycle and InvalidLifecycle, further down, read fdm and fds. They are two
        /// separate entries even though both concern lifecycle input.
        /// </summary>
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString(global::a.b.fdm(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString(global::a.b.fdn(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(global::a.b.fdo(), resourceCulture);
            }
        }
        /// <summary>
        /// DiagnosticServiceSettings and NotificationServiceSettings read fdp and fdw. Each section
        /// title is an independent lookup.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString(global::a.b.fdp(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString(global::a.b.fdq(), resourceCulture);
            }
        }
        /// <summary>
        /// EmailListenerPort and TcpListenerPort read fdr and fdz. These return label text only; no
        /// port number is held or checked here.
        /// </summary>
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString(global::a.b.fdr(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString(global::a.b.fds(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString(global::a.b.fdt(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString(global::a.b.fdu(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString(global::a.b.fdv(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString(global::a.b.fdw(), resourceCulture);
            }
        }
        /// <summary>
        /// StatusBadFormat1 is returned as stored, with no formatting step applied in this getter.
        /// StatusOK, next, reads its own key (fdy).
        /// </summary>
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString(global::a.b.fdx(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString(global::a.b.fdy(), resourceCulture);
            }
        }
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString(global::a.b.fdz(), resourceCulture);
            }
        }
        /// <summary>
        /// PollingTabPage_SaveMessage uses the same lookup pattern, although its prefix differs
        /// from the PollingServiceTab_ properties above. Callers must use the exact property name
        /// as written.
        /// </summary>
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString(global::a.b.fea(), resourceCulture);
            }
        }
        /// <summary>
        /// The Program_ properties Connected, ConnectToServer, LoadingApplication and LoggingOut
        /// read fec through fef. They are static, so they can be read before any instance-based
        /// setup, provided ResourceManager can already serve lookups.
        /// </summary>
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString(global::a.b.fec(), resourceCulture);
            }
        }
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString(global::a.b.fed(), resourceCulture);
            }
        }
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString(global::a.b.fee(), resourceCulture);
            }
        }
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString(global::a.b.fef(), resourceCulture);
            }
        }
        /// <summary>
        /// ProgressPopup_Progress and ProgressPopup_ProgressPopup are separate entries (feg and
        /// feh). Neither is built from the other.
        /// </summary>
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString(global::a.b.feg(), resourceCulture);
            }
        }
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString(global::a.b.feh(), resourceCulture);
            }
        }
        /// <summary>
        /// PTZ_CannotConnect and PTZ_LegacyConnectingToPTZ read fei and fej. The getters only
        /// return text and make no connection attempt.
        /// </summary>
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString(global::a.b.fei(), resourceCulture);
            }
        }
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString(global::a.b.fej(), resourceCulture);
            }
        }
        /// <summary>
        /// The PTZTab_ properties Load, PresetPositions, Speed and Tour read fff, ffg, ffi and ffj,
        /// each a single independent lookup.
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString(global::a.b.fff(), resourceCulture);
            }
        }
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString(global::a.b.ffg(), resourceCulture);
            }
        }
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString(global::a.b.ffi(), resourceCulture);
            }
        }
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString(global::a.b.ffj(), resourceCulture);
            }
        }
        /// <summary>
        /// ResetEmail_Body and ResetEmail_Subject read ffm and ffn. Each read returns the raw
        /// stored text; nothing is inserted into it here.
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString(global::a.b.ffm(), resourceCulture);
            }
        }
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString(global::a.b.ffn(), resourceCulture);
            }
        }
        /// <summary>
        /// BulkConfigFailure and BulkConfigSuccess read ffo and ffp. The outcome text is chosen by
        /// the caller, since these getters look at no task result.
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString(global::a.b.ffo(), resourceCulture);
            }
        }
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString(global::a.b.ffp(), resourceCulture);
            }
        }
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString(global::a.b.ffq(), resourceCulture);
            }
        }
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString(global::a.b.ffr(), resourceCulture);
            }
        }
        /// <summary>
        /// ScheduledTask_DateFormat returns the stored text itself. This getter does not apply it
        /// to any date, and ScheduledTask_TimeFormat below works the same way.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString(global::a.b.ffs(), resourceCulture);
            }
        }
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString(global::a.b.fft(), resourceCulture);
            }
        }
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString(global::a.b.ffu(), resourceCulture);
            }
        }
        /// <summary>
        /// ScheduledTask_Failed reads ffw and ScheduledTask_InProgress reads ffy. The status words
        /// elsewhere, under the ScheduleTasksStatus_ prefixes, come from different keys, so the two
        /// sets can diverge.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString(global::a.b.ffw(), resourceCulture);
            }
        }
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString(global::a.b.ffx(), resourceCulture);
            }
        }
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString(global::a.b.ffy(), resourceCulture);
            }
        }
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString(global::a.b.ffz(), resourceCulture);
            }
        }
        /// <summary>
        /// InvalidDate, InvalidFirmware and InvalidTime read fga, fgb and fgc. They carry only
        /// message text; all validation happens in the code that reads them.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString(global::a.b.fga(), resourceCulture);
            }
        }
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString(global::a.b.fgb(), resourceCulture);
            }
        }
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString(global::a.b.fgc(), resourceCulture);
            }
        }
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString(global::a.b.fgd(), resourceCulture);
            }
        }
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString(global::a.b.fge(), resourceCulture);
            }
        }
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString(global::a.b.fgf(), resourceCulture);
            }
        }
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString(global::a.b.fgg(), resourceCulture);
            }
        }
        /// <summary>
        /// SchedulingServiceNotRunning (fgh) and its _DatabaseRestore variant (fgi) are separate
        /// entries, so the restore case can be worded differently from the general one.
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString(global::a.b.fgh(), resourceCulture);
            }
        }
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString(global::a.b.fgi(), resourceCulture);
            }
        }
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString(global::a.b.fgj(), resourceCulture);
            }
        }
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString(global::a.b.fgk(), resourceCulture);
            }
        }
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString(global::a.b.fgl(), resourceCulture);
            }
        }
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString(global::a.b.fgm(), resourceCulture);
            }
        }
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString(global::a.b.fgn(), resourceCulture);
            }
        }
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString(global::a.b.fgo(), resourceCulture);
            }
        }
        /// <summary>
        /// The three VideoExport message properties (ClipsNotFound, Exception, IncompleteDownload)
        /// read fgp, fgq and fgr. Each is a separate entry with no shared text assembled here.
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString(global::a.b.fgp(), resourceCulture);
            }
        }
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString(global::a.b.fgq(), resourceCulture);
            }
        }
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString(global::a.b.fgr(), resourceCulture);
            }
        }
        /// <summary>
        /// The ScheduledTasks_ properties (note the extra "s" compared with ScheduledTask_) read
        /// fgs through fgy. The two prefixes are distinct names, and callers must match them
        /// exactly.
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString(global::a.b.fgs(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString(global::a.b.fgt(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString(global::a.b.fgu(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString(global::a.b.fgv(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString(global::a.b.fgw(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString(global::a.b.fgx(), resourceCulture);
            }
        }
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString(global::a.b.fgy(), resourceCulture);
            }
        }
        /// <summary>
        /// The status properties use three different prefixes: ScheduledTasksStatus_Cancelled,
        /// ScheduleTasksStatus_ for CancelRequested, Failed and Pending, and
        /// ScheduleTaskStatus_Success. Each has its own key, fgz or fhb to fhe, and callers must
        /// spell each prefix exactly as declared.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString(global::a.b.fgz(), resourceCulture);
            }
        }
        /// <summary>
        /// ScheduleTask_NoDeviceSupport reads fha. Despite its prefix, it is looked up exactly like
        /// the ScheduledTask_ properties.
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString(global::a.b.fha(), resourceCulture);
            }
        }
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString(global::a.b.fhb(), resourceCulture);
            }
        }
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString(global::a.b.fhc(), resourceCulture);
            }
        }
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString(global::a.b.fhd(), resourceCulture);
            }
        }
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString(global::a.b.fhe(), resourceCulture);
            }
        }
        /// <summary>
        /// The SDKReturnHelper_ properties read fhf through fhj. UnknownErrorCode is a fixed entry,
        /// and no error code is inserted into it by this getter.
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString(global::a.b.fhf(), resourceCulture);
            }
        }
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString(global::a.b.fhg(), resourceCulture);
            }
        }
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString(global::a.b.fhh(), resourceCulture);
            }
        }
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString(global::a.b.fhi(), resourceCulture);
            }
        }
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString(global::a.b.fhj(), resourceCulture);
            }
        }
        /// <summary>
        /// SelectConfigForm_Msg, SelectConfiguration and Use_Local_Config read fhk, fhl and fhm.
        /// Each is an independent caption lookup.
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString(global::a.b.fhk(), resourceCulture);
            }
        }
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString(global::a.b.fhl(), resourceCulture);
            }
        }
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString(global::a.b.fhm(), resourceCulture);
            }
        }
        /// <summary>
        /// The Use_GARNOFEN_Config name is kept as it stands.
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            // This getter reads fhn in the same single-call way as the properties around it.
            get {
                return ResourceManager.GetString(global::a.b.fhn(), resourceCulture);
            }
        }
        /// <summary>
        /// The SentenceBuilder_ properties read hwu through hxk. They return fragments one at a
        /// time, and any joining into a full sentence happens outside these getters.
        /// </summary>
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString(global::a.b.hwu(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString(global::a.b.hwv(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString(global::a.b.hww(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString(global::a.b.hwx(), resourceCulture);
            }
        }
        /// <summary>
        /// DiskTemperatureCelsius and DiskTemperatureFahrenheit read hwy and hwz. No unit
        /// conversion takes place here; each returns only its stored text.
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString(global::a.b.hwy(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(global::a.b.hwz(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString(global::a.b.hxa(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString(global::a.b.hxb(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString(global::a.b.hxc(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString(global::a.b.hxd(), resourceCulture);
            }
        }
        /// <summary>
        /// SentenceBuilder_OnDot and SentenceBuilder_BetweenNoDot are separate entries. Whatever
        /// punctuation each holds comes from the resource, since this code adds none.
        /// </summary>
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString(global::a.b.hxe(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString(global::a.b.hxf(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString(global::a.b.hxg(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString(global::a.b.hxh(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString(global::a.b.hxi(), resourceCulture);
            }
        }
        /// <summary>
        /// SentenceBuilder_WhenFormatted2 reads hxj and is returned unformatted.
        /// SentenceBuilder_When, just above, reads its own key, hxi.
        /// </summary>
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString(global::a.b.hxj(), resourceCulture);
            }
        }
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString(global::a.b.hxk(), resourceCulture);
            }
        }
        /// <summary>
        /// SequenceTab_Instructions and SequenceTab_Sequence read fho and fhp, two separate
        /// entries.
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString(global::a.b.fho(), resourceCulture);
            }
        }
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString(global::a.b.fhp(), resourceCulture);
            }
        }
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString(global::a.b.fhq(), resourceCulture);
            }
        }
        /// <summary>
        /// ServerBaseManager_ArgumentExceptionInvalidNodeId only returns text. Nothing in this
        /// getter throws; raising an exception with this message is left to callers.
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString(global::a.b.fhr(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString(global::a.b.fhs(), resourceCulture);
            }
        }
        /// <summary>
        /// ServerConfigItem_ClientDownloadURL returns label text read through fht. No URL is
        /// checked or built here.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString(global::a.b.fht(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString(global::a.b.fhu(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString(global::a.b.fhv(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString(global::a.b.fhw(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString(global::a.b.fhx(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString(global::a.b.fhy(), resourceCulture);
            }
        }
        /// <summary>
        /// InstantReplayMinute and InstantReplaySecond read fhz and fia.
        /// InvalidInstantReplayInterval, below, reads its own key (fib), so the unit labels and the
        /// error message are separate entries.
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString(global::a.b.fhz(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString(global::a.b.fia(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(global::a.b.fib(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString(global::a.b.fic(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString(global::a.b.fid(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString(global::a.b.fie(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString(global::a.b.fif(), resourceCulture);
            }
        }
        /// <summary>
        /// MissingCustomHelpLink and MissingCustomHelpTitle read fig and fih. They are distinct
        /// from the CustomHelpLink and CustomHelpTitle labels above, which read fhv and fhw.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString(global::a.b.fig(), resourceCulture);
            }
        }
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString(global::a.b.fih(), resourceCulture);
            }
        }
        /// <summary>
        /// ServerConfigItem_Optional reads fii. It works like every other getter here: one key
        /// call, one GetString lookup with resourceCulture, and the result returned as is.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString(global::a.b.fii(), resourceCulture);
            }
        }
    }
}
