/*
 * Provides read-only static string properties, each fetching one localized text entry by a fixed
 * key through ResourceManager.GetString, with resourceCulture as the culture. The properties hold
 * no state of their own: every read runs a fresh lookup, so the text returned follows whatever
 * ResourceManager and resourceCulture hold at that moment. The keys fall into groups by prefix:
 * XFORMS_DVMRE__, XFORMS_MOTIONGRID__ (plus one XFORMS_MOTIONGRID_ key), XFORMS_MPEGSETTINGSXML__,
 * XFORMS_SCREENELEMENT_ and XFORMS_SYMDEC16__. Each key literal is spelled exactly like the
 * property that reads it.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_tr {
        
        /// <summary>
        /// Looks up the entry stored under the literal "XFORMS_DVMRE__ONCE_PER_DAY". The property
        /// name and the key are separate literals. Renaming the property leaves the lookup
        /// unchanged, but editing the string sends the lookup to a different entry.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                // Reads resourceCulture at the moment of the call and does not cache the text. If
                // resourceCulture changes between two reads, the second read fetches the entry for
                // the new culture.
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from the once-per-day key only in its last word. The lookup matches the key
        /// string, so the two properties read separate entries even if their texts look alike.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                // No check or fallback is applied here. Whatever GetString hands back goes to the
                // caller unchanged, so any handling of an unexpected result belongs at the call
                // site.
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key joins ON and OFF with no separator. It has to be kept verbatim, because a key
        /// spelled ON_OFF would name a different entry.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONOFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// A one-word key. The text comes back exactly as stored, with no trimming or padding
        /// added, so any spacing a caller needs around it must come from the stored entry or from
        /// the caller.
        /// </summary>
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from the next key only by the letter S in PARAMETER versus PARAMETERS. Each
        /// reads its own entry, so swapping one property for the other changes which stored text
        /// appears.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plural form of the previous key. The getter has the same shape, and only the key literal
        /// tells the two lookups apart.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each access performs the lookup again. A caller that reads this inside a loop repeats
        /// the GetString call on every pass instead of reusing one result.
        /// </summary>
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare PORT key is distinct from PORT_SELECT and from the PORT1/PORT2 baud rate keys
        /// below. None of these shares an entry with the others.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extends PORT with a _SELECT suffix. The lookup needs the full string, so the shorter
        /// PORT entry is never used in its place.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The port number sits inside the key with no underscore on either side.
        /// XFORMS_DVMRE__PORT_1BAUDRATE, for example, would be a different key and would not reach
        /// this entry.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Same layout as the PORT1 key, with the digit changed to 2. The two lookups differ in
        /// that single character.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Written POSTEVENTDURATION with no separators, while the pre-alarm key below uses
        /// underscores. Each key has to be copied exactly as it stands here.
        /// </summary>
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses one underscore between words, like most keys in the XFORMS_DVMRE__ group.
        /// </summary>
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Separates its words with underscores, unlike the PREEVENTDURATION key that follows. The
        /// two are unrelated lookups despite the similar wording.
        /// </summary>
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The unseparated counterpart of POSTEVENTDURATION. Its text is fetched independently of
        /// the post-event entry.
        /// </summary>
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short plural key. The getter adds nothing to the stored text, so any counting or
        /// formatting is left to callers.
        /// </summary>
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PRIMARY_ prefix is shared with the name-server key below. Still, each property
        /// resolves only its own full key.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the entry for the full literal shown. Sharing the PRIMARY_ start with the host key
        /// has no effect on the lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// A setup-style key. Like every getter here, it only returns text and changes no state.
        /// </summary>
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bare RECORD key. The RECORD_* keys that follow are separate entries, so editing this
        /// entry's text does not affect them.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// One of several RECORD_ subkeys. Each suffix (_LOCK, _QUALITY, _RATE, _TIMER) is part of
        /// a distinct key string.
        /// </summary>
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
        
        /// <summary>
        /// The literal ends in _RATE. The entry text is returned as a plain string, and nothing
        /// here parses or checks it as a number.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bare timer key. It is distinct from RECORD_TIMER_SETTINGS and
        /// RECORD_TIMERIDX_RECORD_TIMER, which extend it with further characters.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extends RECORD_TIMER with _SETTINGS. Because the match is on the whole string, this
        /// property never returns the shorter key's entry.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// IDX is fused directly onto TIMER with no underscore, and RECORD_TIMER appears again
        /// afterward. The literal must keep exactly this form to reach its entry.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Written RECORDMODE with no underscore, unlike the RECORD_ subkeys above. A RECORD_MODE
        /// key would be a separate entry.
        /// </summary>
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
        
        /// <summary>
        /// A single-word key whose text is fetched on every access for the current resourceCulture.
        /// </summary>
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bare RELAY key, the first of a family (RELAY_1, RELAY_2, RELAY1, RELAY2, RELAY12 and
        /// others) whose keys all differ.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Tracing two reads: XFORMS_DVMRE__RELAY_1 here and XFORMS_DVMRE__RELAY1 further down pass
        /// strings differing by one underscore to GetString. They are two separate lookups that may
        /// return different texts.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Matches RELAY_1 except for the final digit. Its entry is looked up separately.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares the RELAY_ start with RELAY_1 and RELAY_2. The suffix CONFIGURATION makes it a
        /// distinct key.
        /// </summary>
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
        
        /// <summary>
        /// The unseparated variant RELAY1. It does not share an entry with RELAY_1 above.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extends RELAY1 with _OPENCLOSED. This text is fetched independently of the plain RELAY1
        /// entry.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        /// RELAY12 is a single key string, not a combination of the RELAY1 and RELAY2 entries. The
        /// getter does not join those two texts.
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
        
        /// <summary>
        /// Counterpart of RELAY1_OPENCLOSED for relay 2, differing only in the digit.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits 232 are part of the key text. Nothing is computed from them here.
        /// </summary>
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        /// Sibling of the RS232 key. The two lookups differ only in the trailing digits.
        /// </summary>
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
        
        /// <summary>
        /// Single day key. SATSUN below is a separate entry, not built by joining this one with
        /// SUN.
        /// </summary>
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// SATSUN is one key. Its text is the stored entry, not a concatenation of the SAT and SUN
        /// texts.
        /// </summary>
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
        
        /// <summary>
        /// Each property is static, so it is read through the type name without creating an
        /// instance.
        /// </summary>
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
        
        /// <summary>
        /// Every getter passes the same resourceCulture, so all texts read at one moment come from
        /// the same culture setting.
        /// </summary>
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Singular form of the active-zone key. The plural key below names a different entry.
        /// </summary>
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
        
        /// <summary>
        /// The key is spelled SETTUP and must stay that way in the literal to reach the stored
        /// entry.
        /// </summary>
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
        
        /// <summary>
        /// Shares SMTP_ with the port key above. Only the full literal decides which entry is read.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bare STANDARD key, followed by STANDARD_1, STANDARD_2, STANDARD_3 and STANDARD1. These
        /// are five more keys, each with its own entry.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        /// STANDARD_1 with an underscore. It is a separate lookup from STANDARD1 further down.
        /// </summary>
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
        
        /// <summary>
        /// Last of the underscored STANDARD_n keys. Its digit is a fixed part of the literal, not a
        /// parameter.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// STANDARD1 without an underscore. It does not resolve to the STANDARD_1 entry.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }
        
        /// <summary>
        /// A long literal that must match the stored entry character for character, digits
        /// included. The property returns the stored text and applies no range check of its own.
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
        /// SUBMACRO appears on both sides of IDX. The repeated word belongs to the key and must be
        /// kept as written.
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
        
        /// <summary>
        /// SYSTEM_DATE and SYSTEM_TIME below return fixed labels from the resources. Neither reads
        /// a clock.
        /// </summary>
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
        
        /// <summary>
        /// The text is returned as stored. No interval value is parsed or converted here.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Another TCP_ key. Any number shown alongside this text has to come from the caller,
        /// since the getter returns only the stored entry.
        /// </summary>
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
        
        /// <summary>
        /// THU and THUR below are two keys. Each returns its own stored text, so switching between
        /// them changes the label shown.
        /// </summary>
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four-letter variant of the THU key, looked up separately.
        /// </summary>
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Shares TIME_ with TIME_SETUP and TIME_ZONE. Each full literal is matched on its own.
        /// </summary>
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
        
        /// <summary>
        /// TIMEDATE is one fused word, and TIMEDATE_DISPLAY below extends it. These are two
        /// entries.
        /// </summary>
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
        
        /// <summary>
        /// RATEPPS is fused with no separator and must be kept verbatim in the key.
        /// </summary>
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
        
        /// <summary>
        /// Extends TIMEOUT with _SEC. The plain TIMEOUT entry above is a different lookup.
        /// </summary>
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
        
        /// <summary>
        /// Last of the frequency keys (ONCE_PER_DAY, ONCE_PER_HOUR, TWICE_PER_DAY). Each reads its
        /// own entry.
        /// </summary>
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
        
        /// <summary>
        /// US2 and USA below differ in one character and read separate entries.
        /// </summary>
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
        
        /// <summary>
        /// Extends VIDEO_LOSS_ACTION with _SETUP. The shorter key's text is not reused.
        /// </summary>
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
        
        /// <summary>
        /// YES and YES1 below are distinct keys. Code that needs a particular one must read that
        /// property by name.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digit is part of the key, so this entry is fetched independently of YES.
        /// </summary>
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text is a stored label only. This getter does no date formatting.
        /// </summary>
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the keys with the XFORMS_MOTIONGRID__ prefix. The getter pattern is unchanged,
        /// and only the key literal's prefix differs from the group above.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        /// A label fetched like any other key. Nothing here raises or records an error.
        /// </summary>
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
        
        /// <summary>
        /// Double underscore after MOTIONGRID. The SHOW_VIDEO_MESSAGE key below uses a single
        /// underscore.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only MOTIONGRID key with a single underscore after the prefix. Writing it with two
        /// would make a key that does not match this entry.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the two XFORMS_MPEGSETTINGSXML__ keys. Its suffix is just OFF.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix XFORMS_MPEGSETTINGSXML__ appears twice in this literal. It is a different key
        /// from the shorter OFF key above, and the repetition must be preserved.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses single underscores between its parts and the spelling ISREQURIED. The literal must
        /// stay exactly as written to reach its entry.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends right after the XFORMS_SYMDEC16__ prefix with no suffix. It is still a
        /// distinct, non-empty key and is matched only by this exact string.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in the _SEC keys are fixed text within each key. No number is parsed, and
        /// each duration label is its own entry.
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
        
        /// <summary>
        /// The 12_HOUR and 24_HOUR keys differ only in their digits and read separate entries.
        /// </summary>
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
        
        /// <summary>
        /// The ordinal keys 1ST through 4TH are four separate lookups. No ordinal text is generated
        /// from a number.
        /// </summary>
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
        
        /// <summary>
        /// 2CIF is a separate key from CIF further down. No prefix is combined with the CIF text.
        /// </summary>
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
        
        /// <summary>
        /// Last of the numbered duration keys.
        /// </summary>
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
        
        /// <summary>
        /// The long key is split over two source lines but forms one key equal to the property
        /// name.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                // Worked join: "..._PASSWORD_IN" + "_THE_DEVICE_CONNECTION_TAB" gives
                // "..._PASSWORD_IN_THE_DEVICE_CONNECTION_TAB". Both parts are literals, so they
                // make one constant and no concatenation runs per call. The underscore at the
                // start of the second part keeps the words separated.
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN" +
                        "_THE_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Bare ALARM key, the first of a long ALARM_ family. The plural ALARMS key further down is
        /// a separate entry.
        /// </summary>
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
        /// IDX sits between ALARM and TRIGGER_ANALOG. The whole string is one key.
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
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// First of ALARM_OUT1 to ALARM_OUT4. The four keys differ only in the final digit and each
        /// has its own entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARM_SERVER_1 and ALARM_SERVER_2 use an underscore before the digit, unlike ALARM_OUT1.
        /// Each family's form must be kept as is.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARMIDX is fused with no underscore and is unrelated to the ALARM_IDX key above.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ANALOG_CAMERA_IDX_ALARM keys vary in two places, IP or not and digit 1 or 2.
        /// Each of the four combinations is a separate literal.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ANALOG_IDX_COPY_TO keys cover ANALOG1, ANALOG2, IP1 and IP2, each a fixed key
        /// looked up on its own.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Month abbreviation key, read like every other entry. AUG below is another such key.
        /// </summary>
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS, BUS_1 and BUS_2 are three keys. The numbered ones are not derived from the bare BUS
        /// text.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA appears twice in this key. The literal is used verbatim.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plural of CAMERA_TITLE above. The two read different entries.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Plain CIF key, distinct from the 2CIF key earlier.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key in the group. Adding a key later means adding another getter of the same shape
        /// with its own literal.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
    }
}
