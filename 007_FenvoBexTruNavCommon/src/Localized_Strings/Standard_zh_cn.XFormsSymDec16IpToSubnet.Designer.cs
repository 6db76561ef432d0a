namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_cn {
        
        /// <summary>
        ///   查找类似 IP_CAM IDX %I ALM IP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP CAMERAS: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP IDX %I COPY TO IP %l 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP IDX %I COPY TO IP3 %l 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP CAMERA, ALARM_NUMBER, ALARM_INPUTS, OUTPUTS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 IP SETTINGS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 JAN 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 JUL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 JUN 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 KALATEL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Language 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LATCHED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LISTEN PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LIVE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LIVERECORD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LOCAL AUDIO: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LOCAL AUDIO WILL RECORD AUDIO INPUTS AND ENABLES THE AUDIO OUTPUT FOR NORMAL OPERATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LOCKOUT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Low 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LOW LATENCY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MACRO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MACRO_ID CBO_MACRO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MACRO_ID IP CBO_MACRO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MACROS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Manager 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MAR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Medium 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MENU ACCESS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MMDDYYYY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MODE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MON 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MOTION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MOTION GRID 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MTU SIZE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MULTICAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 MULTICAST ONLY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NAME SERVICE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NET FAILURE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NETWORK 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NETWORK NOTIFICATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 Never 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 New Zealand 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NO 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NO OVERWRITE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NONE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 North America 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOTIFICATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOTIFICATION SETUP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOV 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NTP SERVER 1: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NTP SERVER 2: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NTP UPDATE INTERVEL: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OCT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OCT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ODD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OFF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OFF 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ONCE PER DAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ONCE PER HOUR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OPERATOR 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 OVERWRITE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PANEL KEY TONE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PARITY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PASSTHROUGH 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PASSWORD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PELCO_D 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PELCO_P 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PLAYBACK TIME/DATE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POSTALARM SECS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POSTEVENT SECS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POWER ON 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 POWER UP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PPPOE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PPPOE ENTRY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PPPOE PASSWORD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PPPOE USER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PREALARM SECS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PREEVENT SECS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PRESET 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PRESET 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PRESET 3 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PRESET 4 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PRESETS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PROTECT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PROTOCOL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ ENABLED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 PTZ PRESET 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 QUALITY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 QUALITY MUST BE BETWEEN 1 TO 9 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RANGE MUST BE BETWEEN 0 TO 99 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RATES 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECEIVER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECEIVER CONTROL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECEIVER PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECORD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECORD MODE 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECORDING 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RECORDING PLAYBACK SPEED 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REJECTION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REMOTE AUDIO: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REMOTE AUDIO WILL RECORD AUDIO INPUTS AND ENABLES THE AUDIO OUTPUT FOR BIDIRECTIONAL OPERATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REMOTE CONTROL ID 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REMOTE IP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 REPLAY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RESOLUTION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RS232 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RS422 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RS485 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RS485/422 BUS 1 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RS485/422 BUS 2 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RTP OVER MULTICAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RTP OVER UDP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RTP OVER UDP AND MULTICAST 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RTSP PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTSP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RTSP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RUSSIA 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__RUSSIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RUSSIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SAT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SATURATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SATURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SATURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SCHEDULES 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SCHEDULES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SCHEDULES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SEARCH 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SEARCH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SECURITY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SECURITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SECURITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SELECT ALL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDER CONTROL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDER PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENDER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENSITIVITY 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SEP 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SEP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERIAL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERIAL COMMUNICATION 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERIAL PASSTHROUGH 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERIAL PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERIAL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERVER NAME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERVICE LOGIN 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SERVICES 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SERVICES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SERVICES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SILENT ALARM 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SILENT_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SILENT_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SIZE MUST BE BETWEEN 0 TO 250 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SMTP AUTHENTICATION: 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_AUTHENTICATION_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_AUTHENTICATION_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SMTP PASSWORD 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SMTP SERVER 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SMTP SSL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_SSL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SSL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SMTP USER NAME 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SOURCE ADDRESS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 START DATE MUST BE BETWEEN 1/1/2000 TO 12/31/2069 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 START ON 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__START_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__START_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STATIC 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__STATIC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STATIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STOP BITS 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__STOP_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STOP_BITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STREAM PORT 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STREAMING 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 STREAMING PROTOCOL 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SUBNET 的本地化字符串。
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUBNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUBNET", resourceCulture);
            }
        }
    }
}
