/*
 * Exposes localized user-interface strings as internal static read-only properties of Text_cs,
 * with one property per resource key. Each getter passes two things to ResourceManager.GetString:
 * its key, written as a string literal that matches the property name character for character, and
 * the class's resourceCulture. It returns the result unchanged. No getter keeps state or caches a
 * value, so every read is a fresh lookup that reflects resourceCulture and the ResourceManager at
 * that moment. The properties do not depend on one another and can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_cs {
        
        /// <summary>
        /// Callers reach a string through this property name, so a misspelled property fails the
        /// build. The key literal inside the getter gets no such check. A typo there still compiles
        /// but looks up a different entry, so when renaming a property, edit the literal to the
        /// same spelling.
        /// </summary>
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                // resourceCulture is read again on every call rather than captured once. If it
                // changes between two reads, the same property can return text for two different
                // cultures. A form that stores the returned string keeps the older text until it
                // reads the property again.
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NO1", resourceCulture);
            }
        }
        
        /// <summary>
        /// NOCHANGE and NONE share the leading letters NO with the keys above but are unrelated
        /// entries. No getter builds one key from another; each spells its full key out as a single
        /// literal.
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOCHANGE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOPEN1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven NOTIFY_ getters from here to NOTIFY_VIDEOLOSS repeat the same shape with no
        /// shared helper. A new entry in this group needs another property of the same form whose
        /// literal matches its name.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter only hands back stored text for this key. It does not parse, build or check
        /// any address, so validation of what the user types has to happen in the calling form.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NZ", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OFF1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ON1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ON1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// ONOFF is a separate key. Its text is not produced by joining the ON and OFF entries at
        /// run time, so editing the ON or OFF text leaves this one unchanged.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONOFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OR", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key's spelling contains IDX, but the getter takes no index and does no substitution.
        /// If the stored text holds a placeholder, it reaches the caller untouched, and filling it,
        /// for example with string.Format, is the caller's job.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORDMODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REGIONAL_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The RELAY entries are declared as RELAY, RELAY_1, RELAY_2, RELAY_CONFIGURATION,
        /// RELAY_OUTPUT, RELAY1, RELAY1_OPENCLOSED, RELAY12, RELAY2. Lookup goes by key alone, so
        /// declaration order has no effect and a new property can sit anywhere in the class.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        /// RELAY12 is a key of its own. It is not assembled from RELAY1 and RELAY2, so a change to
        /// either of those entries does not reach this one.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS485", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SATSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SATSUN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SCSI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SCSI", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Five STANDARD keys appear here: STANDARD, STANDARD_1, STANDARD_2, STANDARD_3 and
        /// STANDARD1. STANDARD_1 and STANDARD1 differ only by the underscore, yet each resolves to
        /// its own entry.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in this key belong to its identifier and nothing more. The getter performs no
        /// date check, only a lookup, so any range the text describes must be enforced by whatever
        /// code shows it.
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the earlier IDX key, this getter takes no argument. One string comes back per call
        /// for the current culture, whatever item the calling screen is working on.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBNET_MASK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_MTU_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCPIP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_FORMAT_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TITLE_DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TUE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UNLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__US2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the key prefix changes from XFORMS_DVMRE__ to other prefixes. The prefix is
        /// just part of the key text, so these getters use the same ResourceManager and
        /// resourceCulture as the ones above.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__ERROR", resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__HIDDEN_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }
        
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal repeats the property name letter for letter. Correcting the spelling in
        /// only one of the two would make the getter read a different entry.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends right after the prefix with its two underscores. It is still a non-empty
        /// key, distinct from every other key here, and it resolves on its own like the rest.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }
        
        /// <summary>
        /// After the prefix, the keys from here to 83_SEC start with digits. The property names
        /// remain valid C# identifiers because they begin with XFORMS, and each key literal keeps
        /// the same digits.
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__0_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__11_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__12_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__16_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__1ST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__24_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__27_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2ND", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__3RD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__4TH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__5_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__55_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__83_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADMIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                // The key is written as two adjacent string literals joined with +. C# folds them
                // into one constant at compile time, so no string is built at run time. For
                // example, "..._PASSWORD_IN_THE" + "_DEVICE_CONNECTION_TAB" gives
                // "..._PASSWORD_IN_THE_DEVICE_CONNECTION_TAB", which equals the property name.
                // When editing, adding or dropping an underscore at the join changes the key.
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE" +
                        "_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other IDX key, the getter takes no parameter. Any per-alarm value that belongs
        /// in the text has to be supplied by the caller after this property returns.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns the lookup result with no fallback text,
        /// trimming or formatting. Any change needed for display, such as inserting values or
        /// adjusting case, is left to the code that reads the property.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
    }
}
