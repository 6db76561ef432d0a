namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString(a.b.hrj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString(a.b.hrk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hrl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString(a.b.hrm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString(a.b.hrn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString(a.b.hro(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hrp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString(a.b.hrq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString(a.b.hrr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hrs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString(a.b.hrt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(a.b.hru(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(a.b.hrv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(a.b.hrw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(a.b.hrx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString(a.b.hry(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(a.b.hrz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString(a.b.hsa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString(a.b.hsb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString(a.b.hsc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString(a.b.hsd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(a.b.hse(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString(a.b.hsf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hsg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString(a.b.hsh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(a.b.hsi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString(a.b.hsj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString(a.b.hsk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(a.b.hsl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.hsm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(a.b.hsn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.hso(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString(a.b.hsp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(a.b.hsq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString(a.b.hsr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString(a.b.hss(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(a.b.hst(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hsu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(a.b.hsv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(a.b.hsw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString(a.b.hsx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString(a.b.hsy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.hsz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString(a.b.hta(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(a.b.htb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString(a.b.htc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.htd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString(a.b.hte(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.htf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString(a.b.htg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString(a.b.hth(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString(a.b.hti(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(a.b.htj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(a.b.htk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(a.b.htl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.htm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(a.b.htn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(a.b.hto(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(a.b.htp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString(a.b.htq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString(a.b.htr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString(a.b.hts(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString(a.b.htt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.htu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(a.b.htv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(a.b.htw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(a.b.htx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hty(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString(a.b.htz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString(a.b.hua(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(a.b.hub(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString(a.b.huc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hud(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(a.b.hue(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString(a.b.huf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(a.b.hug(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.huh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString(a.b.hui(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.huj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString(a.b.huk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString(a.b.hul(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString(a.b.hum(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString(a.b.hun(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(a.b.huo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString(a.b.hup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString(a.b.huq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString(a.b.hur(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString(a.b.hus(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString(a.b.hut(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString(a.b.huu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(a.b.huv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(a.b.huw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString(a.b.hux(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString(a.b.huy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString(a.b.huz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString(a.b.hva(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString(a.b.hvb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString(a.b.hvc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString(a.b.hvd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString(a.b.hve(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString(a.b.hvf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString(a.b.hvg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString(a.b.hvh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString(a.b.hvi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString(a.b.hvj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(a.b.hvk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString(a.b.hvl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.hvm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString(a.b.hvn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString(a.b.hvo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(a.b.hvp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString(a.b.hvq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString(a.b.hvr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString(a.b.hvs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.hvt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString(a.b.hvu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString(a.b.hvv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString(a.b.hvw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString(a.b.hvx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.hvy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString(a.b.hvz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString(a.b.hwa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(a.b.hwb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString(a.b.hwc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString(a.b.hwd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString(a.b.hwe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString(a.b.hwf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString(a.b.hwg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(a.b.hwh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString(a.b.hwi(), resourceCulture);
            }
        }
    }
}
