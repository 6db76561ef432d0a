namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_pt {
        
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUSTRALIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BAUD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BIT_RATE_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BUZZER_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__COMMUNICATIONS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DATE_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DDMMYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EUROPA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FIELD_RATE_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FRONT_PANEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__HIGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INTRUSION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LAST_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LATCHED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MEDIUM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MMDDYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NCLOSED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOPEN", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__REJECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY12", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_NTPC", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_REGION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SMTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SMTP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SPEED_SETTING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SPEED_STREAM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STANDARD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIME_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UNLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__YYMMDD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__10PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__10PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1200KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__12HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__12HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__13PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1500KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__150KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__1750KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__17PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__2000KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__200KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__24HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__25PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__2CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__300KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__3PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__450KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__50PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__5PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__600KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__6PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__8PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__900KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ACTIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARM_LATCH", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUSTRALIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BAUD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BIT_RATE_", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__BUZZER_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_IDX_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__COMMUNICATIONS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DATE_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DDMMYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING", resourceCulture);
            }
        }
    }
}
