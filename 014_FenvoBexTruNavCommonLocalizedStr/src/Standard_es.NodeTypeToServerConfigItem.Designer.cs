namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    /// <summary>
    ///   Clase de recurso fuertemente tipada, para buscar cadenas traducidas, etc.
    /// </summary>
    // Esta clase fue generada automáticamente por la clase StronglyTypedResourceBuilder
    // a través de una herramienta como ResGen o Visual Studio.
    // Para añadir o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    internal partial class Standard_es {
        
        /// <summary>
        ///   Busca la cadena traducida d Device Folder similares al disco duro.
        /// </summary>
        internal static string NodeType_DeviceFolder {
            get {
                return ResourceManager.GetString(a.b.faa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida d Device Notification similares al disco duro.
        /// </summary>
        internal static string NodeType_DeviceNotification {
            get {
                return ResourceManager.GetString(a.b.fab(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida d Groups similares al disco duro.
        /// </summary>
        internal static string NodeType_Groups {
            get {
                return ResourceManager.GetString(a.b.fac(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida d Root Device Folder similares al disco duro.
        /// </summary>
        internal static string NodeType_RootDeviceFolder {
            get {
                return ResourceManager.GetString(a.b.fad(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida d Server similares al disco duro.
        /// </summary>
        internal static string NodeType_Server {
            get {
                return ResourceManager.GetString(a.b.fae(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida d Users similares al disco duro.
        /// </summary>
        internal static string NodeType_Users {
            get {
                return ResourceManager.GetString(a.b.faf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledge similares al disco duro.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge {
            get {
                return ResourceManager.GetString(a.b.dsa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledge All similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_AcknowledgeAll {
            get {
                return ResourceManager.GetString(a.b.fam(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledged by: %1 similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_AcknowledgedBy {
            get {
                return ResourceManager.GetString(a.b.fan(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Camera name similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_CameraName {
            get {
                return ResourceManager.GetString(a.b.fap(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Are you sure that you want to acknowledge all of the notifications? similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_ConfirmAcknowledgeAll {
            get {
                return ResourceManager.GetString(a.b.fas(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Device name similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_DeviceName {
            get {
                return ResourceManager.GetString(a.b.fat(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida No Access similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_NoAccess {
            get {
                return ResourceManager.GetString(a.b.fau(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notification code similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_NotificationCode {
            get {
                return ResourceManager.GetString(a.b.fav(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notifier similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_Notifier {
            get {
                return ResourceManager.GetString(a.b.faw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Date &amp; Time similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_StartTime {
            get {
                return ResourceManager.GetString(a.b.fax(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Unhandled column in switch similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_UnhandledColumn {
            get {
                return ResourceManager.GetString(a.b.cxv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida What: Search All similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_What_SearchAll {
            get {
                return ResourceManager.GetString(a.b.faz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida What: View Live similares al disco duro.
        /// </summary>
        internal static string NotifierPanel_What_ViewLive {
            get {
                return ResourceManager.GetString(a.b.fba(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledge similares al disco duro.
        /// </summary>
        internal static string NotifierSentenceBuilder_Ack {
            get {
                return ResourceManager.GetString(a.b.fbb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Authenticate Lock: %1 of drive failed similares al disco duro.
        /// </summary>
        internal static string NotifierSentenceBuilder_AuthenticateLock {
            get {
                return ResourceManager.GetString(a.b.fbc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Device powered up similares al disco duro.
        /// </summary>
        internal static string NotifierSentenceBuilder_DevicePoweredUp {
            get {
                return ResourceManager.GetString(a.b.fbd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Disk (%1) has failed similares al disco duro.
        /// </summary>
        internal static string NotifierSentenceBuilder_DiskFailed {
            get {
                return ResourceManager.GetString(a.b.fbe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Video Erased: %1 similares al disco duro.
        /// </summary>
        internal static string NotifierSentenceBuilder_VideoErased {
            get {
                return ResourceManager.GetString(a.b.fbg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Value: similares al disco duro.
        /// </summary>
        internal static string NumericInputDialog_Value {
            get {
                return ResourceManager.GetString(a.b.fbh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Select Date &amp; Time similares al disco duro.
        /// </summary>
        internal static string OnDateTimeDialog_SelectDateTime {
            get {
                return ResourceManager.GetString(a.b.fbi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledge similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_AcknowledgeNotifications {
            get {
                return ResourceManager.GetString(a.b.das(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Configure similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ConfigureServer {
            get {
                return ResourceManager.GetString(a.b.dau(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Export similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ExportVideo {
            get {
                return ResourceManager.GetString(a.b.dav(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Device Folders similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDeviceFolders {
            get {
                return ResourceManager.GetString(a.b.dbc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Manage similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ManageDevices {
            get {
                return ResourceManager.GetString(a.b.dbd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Permissions similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ManagerUsersPermissions {
            get {
                return ResourceManager.GetString(a.b.dbl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida None similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_None {
            get {
                return ResourceManager.GetString(a.b.dbo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Diagnostics similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDeviceDiagnostics {
            get {
                return ResourceManager.GetString(a.b.dcb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Disk Analysis similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ViewDiskAnalysis {
            get {
                return ResourceManager.GetString(a.b.dcc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida View similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_ViewNotifications {
            get {
                return ResourceManager.GetString(a.b.dcg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watch similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideo {
            get {
                return ResourceManager.GetString(a.b.hwq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watch HBW similares al disco duro.
        /// </summary>
        internal static string PermissionCodeEnum_WatchVideoHBW {
            get {
                return ResourceManager.GetString(a.b.dcl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Override similares al disco duro.
        /// </summary>
        internal static string PermissionListControl_Override {
            get {
                return ResourceManager.GetString(a.b.fbj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida You have unsaved changes! Are you sure you want to lose these changes? similares al disco duro.
        /// </summary>
        internal static string PermissionMgmt_NavContentChanged {
            get {
                return ResourceManager.GetString(a.b.fbk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Advanced similares al disco duro.
        /// </summary>
        internal static string PermissionsModelEnum_Advanced {
            get {
                return ResourceManager.GetString(a.b.fbl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Simple similares al disco duro.
        /// </summary>
        internal static string PermissionsModelEnum_Simple {
            get {
                return ResourceManager.GetString(a.b.fbm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledging notifications using the Notifications panel or Notification pop-up is NOT allowed. It is still possible to do on a per-device basis using the Notifier Dialog. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Updating server configuration settings is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(a.b.fbo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Updating server configuration settings on the Server/Clients tab via the sentence is NOT allowed. It is still possible to do on the Server wide Configure dialog. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ConfigureServer_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Exporting video is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Managing Device Folders is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Managing devices is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Modifying permissions is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing the advanced V/D Monitor is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing notifications is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(a.b.fbv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing notifications is NOT allowed. Role has explicitely denied permissions preventing user from receiving notifications. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_Denied {
            get {
                return ResourceManager.GetString(a.b.fbw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing notifications is NOT allowed. To allow these users to receive notifications with this setting in Advanced mode, you MUST use Role Settings to explicitly invoke the Deniel of Notification Permission. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_ViewNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fbx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watching video is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(a.b.hwr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watching live or recorded video is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.hws(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watching live or recorded high band width video is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Advanced_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Acknowledging notifications using the Notifications panel or Notification pop-up is NOT allowed.  It is still possible to do on a per-device basis using the Notifier Dialog. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_AcknowledgeNotifications_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Updating server configuration settings is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ConfigureServer_Allowed {
            get {
                return ResourceManager.GetString(a.b.fce(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Exporting video is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ExportVideo_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Managing Device Folders is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDeviceFoldersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Managing devices is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManageDevicesPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fch(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Modifying permissions is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ManagerUsersPermissions_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fci(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing the advanced V/D Monitor is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewDiskAnalysis_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Viewing notifications is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_ViewNotifications_Allowed {
            get {
                return ResourceManager.GetString(a.b.fck(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watching video is allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideo_Allowed {
            get {
                return ResourceManager.GetString(a.b.hwt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Watching live or recorded high band width video is NOT allowed. similares al disco duro.
        /// </summary>
        internal static string PermissionToolTip_Simple_WatchVideoHBW_NotAllowed {
            get {
                return ResourceManager.GetString(a.b.fcn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida BW similares al disco duro.
        /// </summary>
        internal static string PlaybackButton_BW {
            get {
                return ResourceManager.GetString(a.b.fco(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Color similares al disco duro.
        /// </summary>
        internal static string PlaybackButton_Color {
            get {
                return ResourceManager.GetString(a.b.fcp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida High similares al disco duro.
        /// </summary>
        internal static string PlaybackButton_High {
            get {
                return ResourceManager.GetString(a.b.fcq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Live similares al disco duro.
        /// </summary>
        internal static string PlaybackButton_Live {
            get {
                return ResourceManager.GetString(a.b.fcr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Low similares al disco duro.
        /// </summary>
        internal static string PlaybackButton_Low {
            get {
                return ResourceManager.GetString(a.b.fcs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida FF similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_FastForward {
            get {
                return ResourceManager.GetString(a.b.fct(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - (minus one button) similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_GoBack1Frame {
            get {
                return ResourceManager.GetString(a.b.fcw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida + (plus one button) similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_GoForward1Frame {
            get {
                return ResourceManager.GetString(a.b.fcx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Playback Speed similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_PlaybackSpeed {
            get {
                return ResourceManager.GetString(a.b.fda(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Selected camera view not displaying.  similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_Record {
            get {
                return ResourceManager.GetString(a.b.fdb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida &lt;&lt; similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_Rewind {
            get {
                return ResourceManager.GetString(a.b.fdc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Toggle High similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_ToggleHigh {
            get {
                return ResourceManager.GetString(a.b.fdd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Toggle Live similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_ToggleLive {
            get {
                return ResourceManager.GetString(a.b.fde(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Toggle Low similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_ToggleLow {
            get {
                return ResourceManager.GetString(a.b.fdf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Toggle Play\Pause similares al disco duro.
        /// </summary>
        internal static string PlaybackTab_TogglePlayPause {
            get {
                return ResourceManager.GetString(a.b.fdg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Unable to record while rewinding video. Turn off the merged playback or view video in a single camera tile. similares al disco duro.
        /// </summary>
        internal static string PlaybackTabPage_UnableToRecordWhileRewinding {
            get {
                return ResourceManager.GetString(a.b.fdh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Days similares al disco duro.
        /// </summary>
        internal static string Polling_IntervalValidation_Days {
            get {
                return ResourceManager.GetString(a.b.fdi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Hours similares al disco duro.
        /// </summary>
        internal static string Polling_IntervalValidation_Hours {
            get {
                return ResourceManager.GetString(a.b.fdj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Minutes similares al disco duro.
        /// </summary>
        internal static string Polling_IntervalValidation_Minutes {
            get {
                return ResourceManager.GetString(a.b.fdk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Seconds similares al disco duro.
        /// </summary>
        internal static string Polling_IntervalValidation_Seconds {
            get {
                return ResourceManager.GetString(a.b.fdl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Bad Alarm Lifecycle similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_BadAlarmLifecycle {
            get {
                return ResourceManager.GetString(a.b.fdm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Diagnostic Interval: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticInterval {
            get {
                return ResourceManager.GetString(a.b.fdn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Diagnostic Life Span: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Diagnostic Service Settings similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticServiceSettings {
            get {
                return ResourceManager.GetString(a.b.fdp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Diagnostic Start Time Of Day: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_DiagnosticStartTimeOfDay {
            get {
                return ResourceManager.GetString(a.b.fdq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Email Listener Port: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_EmailListenerPort {
            get {
                return ResourceManager.GetString(a.b.fdr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid Lifecycle similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_InvalidLifecycle {
            get {
                return ResourceManager.GetString(a.b.fds(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Life Span Settings similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_LifeSpanSettings {
            get {
                return ResourceManager.GetString(a.b.fdt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notification Life Span: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_NotificationLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notification Request Life Span: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_NotificationRequestLifeSpan {
            get {
                return ResourceManager.GetString(a.b.fdv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notification Service Settings similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_NotificationServiceSettings {
            get {
                return ResourceManager.GetString(a.b.fdw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Status: Bad; Expected format is &apos;hh:mm&apos; (hh: 0-23, mm: 0-59). similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_StatusBadFormat1 {
            get {
                return ResourceManager.GetString(a.b.fdx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Status: OK. similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_StatusOK {
            get {
                return ResourceManager.GetString(a.b.fdy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida TCP Listener Port: similares al disco duro.
        /// </summary>
        internal static string PollingServiceTab_TcpListenerPort {
            get {
                return ResourceManager.GetString(a.b.fdz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Changes saved, Restart Server to take effect. similares al disco duro.
        /// </summary>
        internal static string PollingTabPage_SaveMessage {
            get {
                return ResourceManager.GetString(a.b.fea(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida 
        ///You have successfully connected to &quot;%1&quot;.
        ///
        ///NOTE: To save passwords for future connections, go to the Tools menu and select &quot;Save Passwords...&quot; similares al disco duro.
        /// </summary>
        internal static string Program_Connected {
            get {
                return ResourceManager.GetString(a.b.fec(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Connect to server similares al disco duro.
        /// </summary>
        internal static string Program_ConnectToServer {
            get {
                return ResourceManager.GetString(a.b.fed(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Loading application... similares al disco duro.
        /// </summary>
        internal static string Program_LoadingApplication {
            get {
                return ResourceManager.GetString(a.b.fee(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Logging out... similares al disco duro.
        /// </summary>
        internal static string Program_LoggingOut {
            get {
                return ResourceManager.GetString(a.b.fef(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Progress: similares al disco duro.
        /// </summary>
        internal static string ProgressPopup_Progress {
            get {
                return ResourceManager.GetString(a.b.feg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Progress Popup similares al disco duro.
        /// </summary>
        internal static string ProgressPopup_ProgressPopup {
            get {
                return ResourceManager.GetString(a.b.feh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Unable to connect to PTZ controller. similares al disco duro.
        /// </summary>
        internal static string PTZ_CannotConnect {
            get {
                return ResourceManager.GetString(a.b.fei(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Connecting to PTZ... similares al disco duro.
        /// </summary>
        internal static string PTZ_LegacyConnectingToPTZ {
            get {
                return ResourceManager.GetString(a.b.fej(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Load similares al disco duro.
        /// </summary>
        internal static string PTZTab_Load {
            get {
                return ResourceManager.GetString(a.b.fff(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Preset Positions similares al disco duro.
        /// </summary>
        internal static string PTZTab_PresetPositions {
            get {
                return ResourceManager.GetString(a.b.ffg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Speed: similares al disco duro.
        /// </summary>
        internal static string PTZTab_Speed {
            get {
                return ResourceManager.GetString(a.b.ffi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Tour similares al disco duro.
        /// </summary>
        internal static string PTZTab_Tour {
            get {
                return ResourceManager.GetString(a.b.ffj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida To use the temporary password that has been issued:
        ///
        ///You can use this password to login to your account, then set a new password for your account.
        ///
        ///If you have any questions, please contact support. similares al disco duro.
        /// </summary>
        internal static string ResetEmail_Body {
            get {
                return ResourceManager.GetString(a.b.ffm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Your password for %1 has been reset! similares al disco duro.
        /// </summary>
        internal static string ResetEmail_Subject {
            get {
                return ResourceManager.GetString(a.b.ffn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Bulk Config: Issue with Bulk config portion of Task. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_BulkConfigFailure {
            get {
                return ResourceManager.GetString(a.b.ffo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Bulk Config: Bulk Config Task Success. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_BulkConfigSuccess {
            get {
                return ResourceManager.GetString(a.b.ffp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida The Server Database was backed up successfully. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_DatabaseBackupSuccess {
            get {
                return ResourceManager.GetString(a.b.ffq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Video Server Reboot and Server Database restored successfully. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_DatabaseRestoreSuccess {
            get {
                return ResourceManager.GetString(a.b.ffr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida ddd, dd MMMM yyyy similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_DateFormat {
            get {
                return ResourceManager.GetString(a.b.ffs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task suceeded. Expecting Bulk Config task on server in a few minutes. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_ExpectingBulkConfigTask {
            get {
                return ResourceManager.GetString(a.b.fft(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task Success. Expecting video export in a few minutes. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_ExpectingVideoExport {
            get {
                return ResourceManager.GetString(a.b.ffu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Failed similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_Failed {
            get {
                return ResourceManager.GetString(a.b.ffw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Firmware Upload: Firmware Uploaded Successfully. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_FirmwarerUploadSuccess {
            get {
                return ResourceManager.GetString(a.b.ffx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida In Progress... similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_InProgress {
            get {
                return ResourceManager.GetString(a.b.ffy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Scheduled Task In Progress... similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_InProgressStatusMessage {
            get {
                return ResourceManager.GetString(a.b.ffz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Please pick a date in the future for this task. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_InvalidDate {
            get {
                return ResourceManager.GetString(a.b.fga(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Please select a firmware path. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_InvalidFirmware {
            get {
                return ResourceManager.GetString(a.b.fgb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Please pick a time for this task. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_InvalidTime {
            get {
                return ResourceManager.GetString(a.b.fgc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Now similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_Now {
            get {
                return ResourceManager.GetString(a.b.fgd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida 
        ///
        ///Remove task from the server when done. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_RemoveTaskWhenDone {
            get {
                return ResourceManager.GetString(a.b.fge(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Scheduled for %1. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_ScheduledDate {
            get {
                return ResourceManager.GetString(a.b.fgf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Scheduled. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_ScheduledSucessful {
            get {
                return ResourceManager.GetString(a.b.fgg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Video Server Scheduling Service can not be reached, scheduled file export can not continue.
        ///Please verify registry setting located at HKLM\Software\GARNOFEN\RmServer\BulkTaskTime. The hour must match the configured server license time zone (%1). similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning {
            get {
                return ResourceManager.GetString(a.b.fgh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Video Server Scheduling Service can not be responded to. This is required for the Database restore task. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_SchedulingServiceNotRunning_DatabaseRestore {
            get {
                return ResourceManager.GetString(a.b.fgi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Select directory to export video similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_SelectDirectory {
            get {
                return ResourceManager.GetString(a.b.fgj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida hh:mm:ss.ttt similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_TimeFormat {
            get {
                return ResourceManager.GetString(a.b.fgk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Scheduled Task similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_Title {
            get {
                return ResourceManager.GetString(a.b.fgl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Notification received for task of unknown type. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_UnhandledTaskType {
            get {
                return ResourceManager.GetString(a.b.fgm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Destination (%1) similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_VideoDestination {
            get {
                return ResourceManager.GetString(a.b.fgn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Video Export: similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_VideoExport {
            get {
                return ResourceManager.GetString(a.b.fgo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida No Clips Found. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_VideoExportClipsNotFoundMessage {
            get {
                return ResourceManager.GetString(a.b.fgp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Export Failed: %1. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_VideoExportExceptionMessage {
            get {
                return ResourceManager.GetString(a.b.fgq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Clip(s) may not have completed download. similares al disco duro.
        /// </summary>
        internal static string ScheduledTask_VideoExportIncompleteDownloadMessage {
            get {
                return ResourceManager.GetString(a.b.fgr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Backup the Server Database similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_BackupDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Bulk Config similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_BulkConfig {
            get {
                return ResourceManager.GetString(a.b.fgt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Create a Bulk Config task that can be configured to perform a variety of tasks. For example, batch firmware upgrades, configuring manufacturer passwords and more. Stay tuned for updates to this tasks to be prepared for future technologies and enhancements. In the future, you can expect to see more supported manufacturers, profiles and bulk tasks. similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_BulkConfigDescription {
            get {
                return ResourceManager.GetString(a.b.fgu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Bulk Tasks similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_BulkTasks {
            get {
                return ResourceManager.GetString(a.b.fgv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Database Tasks similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_DatabaseTasks {
            get {
                return ResourceManager.GetString(a.b.fgw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Upload firmware to device model similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_FirmwareUploadDescription {
            get {
                return ResourceManager.GetString(a.b.fgx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Restore a database to the Server similares al disco duro.
        /// </summary>
        internal static string ScheduledTasks_RestoreDatabaseDescription {
            get {
                return ResourceManager.GetString(a.b.fgy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task has been cancelled. similares al disco duro.
        /// </summary>
        internal static string ScheduledTasksStatus_Cancelled {
            get {
                return ResourceManager.GetString(a.b.fgz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida No devices support this task. similares al disco duro.
        /// </summary>
        internal static string ScheduleTask_NoDeviceSupport {
            get {
                return ResourceManager.GetString(a.b.fha(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task will be cancelled soon. similares al disco duro.
        /// </summary>
        internal static string ScheduleTasksStatus_CancelRequested {
            get {
                return ResourceManager.GetString(a.b.fhb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida %1 failed. similares al disco duro.
        /// </summary>
        internal static string ScheduleTasksStatus_Failed {
            get {
                return ResourceManager.GetString(a.b.fhc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task is pending. similares al disco duro.
        /// </summary>
        internal static string ScheduleTasksStatus_Pending {
            get {
                return ResourceManager.GetString(a.b.fhd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Task completed successfully. similares al disco duro.
        /// </summary>
        internal static string ScheduleTaskStatus_Success {
            get {
                return ResourceManager.GetString(a.b.fhe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Device Not Connected: %1 similares al disco duro.
        /// </summary>
        internal static string SDKReturnHelper_DeviceNotConnected {
            get {
                return ResourceManager.GetString(a.b.fhf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid Operation: %1 similares al disco duro.
        /// </summary>
        internal static string SDKReturnHelper_InvalidOperation {
            get {
                return ResourceManager.GetString(a.b.fhg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid Parameters:  %1 similares al disco duro.
        /// </summary>
        internal static string SDKReturnHelper_InvalidParameters {
            get {
                return ResourceManager.GetString(a.b.fhh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Operation Not Supported: %1 similares al disco duro.
        /// </summary>
        internal static string SDKReturnHelper_OperationNotSupported {
            get {
                return ResourceManager.GetString(a.b.fhi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida (Unknown): %1 similares al disco duro.
        /// </summary>
        internal static string SDKReturnHelper_UnknownErrorCode {
            get {
                return ResourceManager.GetString(a.b.fhj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Currently you have configurations available. Please select which configuration you would like to start, from here on out changes will be automatically saved to the selected configuration for the device. similares al disco duro.
        /// </summary>
        internal static string SelectConfigForm_Msg {
            get {
                return ResourceManager.GetString(a.b.fhk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Select Configuration similares al disco duro.
        /// </summary>
        internal static string SelectConfigForm_SelectConfiguration {
            get {
                return ResourceManager.GetString(a.b.fhl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Use Local Config similares al disco duro.
        /// </summary>
        internal static string SelectConfigForm_Use_Local_Config {
            get {
                return ResourceManager.GetString(a.b.fhm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Use GARNOFEN Config similares al disco duro.
        /// </summary>
        internal static string SelectConfigForm_Use_GARNOFEN_Config {
            get {
                return ResourceManager.GetString(a.b.fhn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - all diagnostics similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_AllDiagnostics {
            get {
                return ResourceManager.GetString(a.b.hwu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida and similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_BetweenNoDot {
            get {
                return ResourceManager.GetString(a.b.hwv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida by matching text similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_ByMatchingText {
            get {
                return ResourceManager.GetString(a.b.hww(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - Disk Health similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_DiskHealth {
            get {
                return ResourceManager.GetString(a.b.hwx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - Temperature (Celsius) similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureCelsius {
            get {
                return ResourceManager.GetString(a.b.hwy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - Temperature (Fahrenheit) similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_DiskTemperatureFahrenheit {
            get {
                return ResourceManager.GetString(a.b.hwz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Edit Server similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_EditServer {
            get {
                return ResourceManager.GetString(a.b.hxa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida - Fan Fail similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_FanFailed {
            get {
                return ResourceManager.GetString(a.b.hxb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida greater than similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_GreaterThan {
            get {
                return ResourceManager.GetString(a.b.hxc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida matching similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_Matching {
            get {
                return ResourceManager.GetString(a.b.hxd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida on similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_OnDot {
            get {
                return ResourceManager.GetString(a.b.hxe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Search Devices similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_SearchDevices {
            get {
                return ResourceManager.GetString(a.b.hxf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida View all Devices similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_ViewAllDevices {
            get {
                return ResourceManager.GetString(a.b.hxg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida What (Feb 17, 2011 9:45:01 A.M.) similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_What {
            get {
                return ResourceManager.GetString(a.b.hxh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida When (Feb 17, 2011 9:45:01 A.M.) similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_When {
            get {
                return ResourceManager.GetString(a.b.hxi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida When Feb 17, 2011 8:46:03 A.M. and Feb 17, 2011 9:46:03 A.M. similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_WhenFormatted2 {
            get {
                return ResourceManager.GetString(a.b.hxj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida with similares al disco duro.
        /// </summary>
        internal static string SentenceBuilder_With {
            get {
                return ResourceManager.GetString(a.b.hxk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Instructions: similares al disco duro.
        /// </summary>
        internal static string SequenceTab_Instructions {
            get {
                return ResourceManager.GetString(a.b.fho(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Sequence similares al disco duro.
        /// </summary>
        internal static string SequenceTab_Sequence {
            get {
                return ResourceManager.GetString(a.b.fhp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Unable to validate user name or password for authentication. similares al disco duro.
        /// </summary>
        internal static string Server_UnableToAuthenticate {
            get {
                return ResourceManager.GetString(a.b.fhq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Argument must have a valid %1 ID. similares al disco duro.
        /// </summary>
        internal static string ServerBaseManager_ArgumentExceptionInvalidNodeId {
            get {
                return ResourceManager.GetString(a.b.fhr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Authentication Complexity: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_AuthenticationComplexity {
            get {
                return ResourceManager.GetString(a.b.fhs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Client .NET Framework Install URL: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_ClientDownloadURL {
            get {
                return ResourceManager.GetString(a.b.fht(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Custom Help or Support File Location: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_CustomHelp {
            get {
                return ResourceManager.GetString(a.b.fhu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Custom Help or Support URL: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fhv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Custom Help or Support Title: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_CustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fhw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Error Sending Test Message. Please verify your information and try again. similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_ErrorSendingTestMessage {
            get {
                return ResourceManager.GetString(a.b.fhx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Instant Replay Enabled: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InstantReplay {
            get {
                return ResourceManager.GetString(a.b.fhy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Instant Replay Time (minutes): similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InstantReplayMinute {
            get {
                return ResourceManager.GetString(a.b.fhz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Instant Replay Time (seconds): similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InstantReplaySecond {
            get {
                return ResourceManager.GetString(a.b.fia(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid Instant Replay Download Interval similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InvalidInstantReplayInterval {
            get {
                return ResourceManager.GetString(a.b.fib(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid Server URL similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InvalidServerURL {
            get {
                return ResourceManager.GetString(a.b.fic(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Invalid SMTP Server Address similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_InvalidSMTPServer {
            get {
                return ResourceManager.GetString(a.b.fid(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Language: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_Language {
            get {
                return ResourceManager.GetString(a.b.fie(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Launch Video Server Installer: similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_Launch {
            get {
                return ResourceManager.GetString(a.b.fif(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Missing Custom Help Url similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpLink {
            get {
                return ResourceManager.GetString(a.b.fig(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida Missing Custom Help Title similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_MissingCustomHelpTitle {
            get {
                return ResourceManager.GetString(a.b.fih(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca la cadena traducida (Optional) similares al disco duro.
        /// </summary>
        internal static string ServerConfigItem_Optional {
            get {
                return ResourceManager.GetString(a.b.fii(), resourceCulture);
            }
        }
    }
}
