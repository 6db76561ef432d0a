/*
 * Supplies strings as static read-only properties, each of which fetches one entry by a fixed
 * string key from the class's ResourceManager under resourceCulture and returns the result
 * unchanged. Nothing is cached or stored here, so every read repeats the lookup and reflects
 * whatever resourceCulture holds at that moment. The string literal in each getter matches the
 * property's own name, and the lookup matches against that literal, not the property name.
 * Properties are independent of one another, so they can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_es {
        
        /// <summary>
        /// Every property in the class has this shape: an internal static getter with no setter.
        /// Code outside the assembly cannot reach it, and no caller can assign a value to it.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                // The key literal must match a resource entry name exactly. Renaming the property
                // does not change this literal, so the two can silently drift apart, and the
                // lookup would then still use the old key.
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from XFORMS_VSR4__DEFAULT_SETTING. The longer suffix makes it its
        /// own entry, so the two may return different text and each needs its own resource.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from XFORMS_VSR4__SPEED_STREAM only by the DEFAULT_ prefix. The two
        /// lookups are independent, and neither falls back to the other.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        /// DETECTION_ENABLE and ENABLE_DETECTION further down use the same words in reverse order
        /// but are two distinct keys. Swapping the literals would quietly swap the returned text.
        /// </summary>
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE, DISABLE1 and DISABLED are three separate keys. Changing one entry's text leaves
        /// the other two untouched.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing digit is part of the key the lookup compares, not an index or counter.
        /// XFORMS_VSR4__DISABLE1 therefore needs its own resource entry apart from
        /// XFORMS_VSR4__DISABLE.
        /// </summary>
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
        
        /// <summary>
        /// The BUZZER properties (DISK_FAILURE, GLOBAL, LIVE_ALARM, PLAYBACK, VIDEO_LOSS) share
        /// only a suffix. Each one performs its own lookup, and this class creates no link between
        /// them.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_FAILURE_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        /// DISK_OVERWRITE_MODE, NO_OVERWRITE and WRITE_ONCE are three independent keys. Nothing
        /// here groups them or enforces that they are used together.
        /// </summary>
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
        
        /// <summary>
        /// DISPLAY and DISPLAY_SETTINGS are looked up separately. A shared prefix gives no fallback
        /// from one key to the other.
        /// </summary>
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
        
        /// <summary>
        /// EMAIL_DOMAIN1, EMAIL_DOMAIN2, EMAIL_USER1 and EMAIL_USER2 are four independent keys. The
        /// numbers are just part of the key text, and nothing here counts or loops over them.
        /// </summary>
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
        
        /// <summary>
        /// ENABLE, ENABLE_DETECTION and ENABLE1 are three distinct keys. A resource file that
        /// defines only one of them leaves the other two getters without a matching entry.
        /// </summary>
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
        
        /// <summary>
        /// As with DISABLE1, the trailing digit belongs to the key name. XFORMS_VSR4__ENABLE1 is
        /// looked up on its own and does not reuse the text of XFORMS_VSR4__ENABLE.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        /// EUROPA here and USA further down are separate keys. This class attaches no behaviour to
        /// either; it only returns their text.
        /// </summary>
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EUROPA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key. Dropping it from the literal would make the
        /// lookup look for a different entry name.
        /// </summary>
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
        
        /// <summary>
        /// FRONT_PANEL and FRONT_PANEL_LOCK are separate entries. The shared prefix does not make
        /// one a fallback for the other.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        /// FULLSCREEN_DWELL and SCREEN_DWELL further down are unrelated keys as far as this code
        /// goes. Each getter passes only its own literal.
        /// </summary>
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
        
        /// <summary>
        /// HIGH, LOW and MEDIUM are three unrelated lookups. This class imposes no order or ranking
        /// among them and exposes no numeric value for any of them.
        /// </summary>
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
        
        /// <summary>
        /// The digits at the end of this key and the next are plain key text. This code neither
        /// parses them nor checks any input against them; it only returns the stored string.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key also ends in an underscore, and that underscore must stay in the literal.
        /// Removing it changes which entry the lookup asks for.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in this key are part of its name only. The getter performs no validation of
        /// its own; it returns whatever text the entry holds.
        /// </summary>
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
        
        /// <summary>
        /// The digit ending this key is part of its name, like the other numbered keys. The getter
        /// does no arithmetic or range check with it.
        /// </summary>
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
        
        /// <summary>
        /// LATCHED and LINK_TO_ALARM are separate keys. Each read goes through ResourceManager
        /// again rather than reusing an earlier result.
        /// </summary>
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
        
        /// <summary>
        /// LOCAL_USER_DOMAIN and LOCAL_USER_EMAIL are distinct from the EMAIL_DOMAIN and EMAIL_USER
        /// keys. Each name is looked up exactly as written.
        /// </summary>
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
        
        /// <summary>
        /// LOCK here and UNLOCK further down are separate entries. Neither getter derives its text
        /// from the other.
        /// </summary>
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
        
        /// <summary>
        /// MMDDYY here and YYMMDD at the end of the class are separate keys. The getter returns
        /// text only and applies no date formatting of its own.
        /// </summary>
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
        
        /// <summary>
        /// MOTIONDETECTION has no underscore between its words, unlike MOTION_DETECTION_TYPE. The
        /// literal must keep that exact spelling to match its entry.
        /// </summary>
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
        
        /// <summary>
        /// NCLOSED and NOPEN are looked up independently. Each key's exact letters are what must
        /// appear in the resource entry name.
        /// </summary>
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
        
        /// <summary>
        /// NONE and NOT_SET are two different keys, so they can return different text. Code
        /// choosing between them must read the matching property.
        /// </summary>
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
        
        /// <summary>
        /// The seven NOTIFY_ properties that start here share a prefix but nothing else. Each
        /// performs its own lookup with its own literal.
        /// </summary>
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
        
        /// <summary>
        /// NTP_PRIMARY_SERVER and NTP_BACKUP_SERVER above it are separate entries. No ordering or
        /// priority is expressed in this class; it only supplies their text.
        /// </summary>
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
        
        /// <summary>
        /// ON and OFF are separate keys. A caller that shows a two-state value must read both
        /// properties, because neither is computed from the other.
        /// </summary>
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ON", resourceCulture);
            }
        }
        
        /// <summary>
        /// ONCE_PER_DAY, ONCE_PER_HOUR and TWICE_PER_DAY are plain text lookups. No time interval
        /// is computed or stored here.
        /// </summary>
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
        
        /// <summary>
        /// PARAMETERS_SETUP differs from PARAMETER_SETUP by a single letter, yet they are distinct
        /// keys. Editing one entry leaves the other's text as it was.
        /// </summary>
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
        
        /// <summary>
        /// PRE_ALARM_DURATION and POST_ALARM_DURATION return text only. No duration value or unit
        /// conversion comes from this class.
        /// </summary>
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
        
        /// <summary>
        /// RECEIVER_CONTROL_ENABLE and RECEIVER_CONTROL_PORT match SENDER_CONTROL_ENABLE and
        /// SENDER_CONTROL_PORT in shape. Even so, all four are separate lookups, and the pairing is
        /// only in the names.
        /// </summary>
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
        
        /// <summary>
        /// This key differs from XFORMS_VSR4__RECORD_RATE_SETTINGS by a trailing digit. It is a
        /// distinct entry, so both entries must exist for both getters to find their text.
        /// </summary>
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
        
        /// <summary>
        /// RELAY_1 and RELAY1 further down differ only by the underscore and are distinct entries,
        /// and the same holds for RELAY_2 and RELAY2.
        /// </summary>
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
        
        /// <summary>
        /// RELAY12 is a separate key of its own. It is not built from RELAY1 and RELAY2, and
        /// reading it performs one lookup.
        /// </summary>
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
        
        /// <summary>
        /// The SENDER_ properties mirror the RECEIVER_ ones by name only. Each passes its own
        /// literal, so renaming one group does not affect the other.
        /// </summary>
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
        
        /// <summary>
        /// SET_DATE, SET_DATE_FORMAT, SET_NTPC, SET_REGION, SET_TIME and SET_TIME_FORMAT are six
        /// independent lookups. None of them reads or changes any date, time or region setting.
        /// </summary>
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
        
        /// <summary>
        /// SMTP_PORT and SMTP_SERVER return text only. Nothing here stores, validates or parses a
        /// port number or server name.
        /// </summary>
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
        
        /// <summary>
        /// The digit groups in this key are part of its name. This getter checks no date against
        /// them; it only returns the entry's text under resourceCulture.
        /// </summary>
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        /// STREAMING, STREAMING_ADVANCED, STREAMING_MODE, STREAMING_PORT and STREAMING_PROTOCOL are
        /// five separate keys. Each getter repeats the full lookup whenever it is read.
        /// </summary>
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
        
        /// <summary>
        /// Because every read calls GetString again, reading a property inside a loop repeats the
        /// lookup on each pass. A caller that needs the same text many times can keep it in a local
        /// variable.
        /// </summary>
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
        
        /// <summary>
        /// Each getter, this one included, returns the lookup result with no check or substitution.
        /// Whatever the lookup yields for this key reaches the caller as is.
        /// </summary>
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
        
        /// <summary>
        /// The UDP key is looked up like any other. This class opens no connection and holds no
        /// protocol setting.
        /// </summary>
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
        
        /// <summary>
        /// VIDEO_LOSS_ACTION and VIDEO_LOSS_ACTION_SETUP are distinct entries. The longer key does
        /// not fall back to the shorter one.
        /// </summary>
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
        
        /// <summary>
        /// The doubled underscore before OFF is part of this key. This entry is looked up
        /// independently of XFORMS_VSR4__OFF and can return different text.
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last lookup in the class. A new string is added as another getter of this
        /// same shape, with a literal that exactly matches the new resource entry's name.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
