namespace FenvoBex.TruNav.Common.Localized_Strings {
    
    
    internal partial class Text_sv {
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SPEED_STREAM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_FAILURE_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EUROPA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FIELD_RATE_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FULLSCREEN_DWELL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__HIGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INTRUSION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LAST_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LATCHED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MEDIUM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MMDDYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTIONDETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NCLOSED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOPEN", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOT_SET", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__REJECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY12", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SCREEN_DWELL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SEQUENCING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_NTPC", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_REGION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_SETTING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_STREAM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STANDARD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_IN_SECONDS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMELAPSE_RECORD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
