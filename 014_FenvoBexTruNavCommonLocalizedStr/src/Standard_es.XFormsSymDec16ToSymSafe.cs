/*
 * Serves localized interface labels and messages as static read-only properties, each of which
 * calls ResourceManager.GetString with a key identical to its own name and with resourceCulture.
 * Nothing is cached in the property bodies: every read performs a new lookup, so changing
 * resourceCulture between two reads changes what the second read returns. The properties share
 * only ResourceManager and resourceCulture and need no particular call order. Keys form two
 * prefixed runs, XFORMS_SYMDEC16 and then XFORMS_SYMSAFE, ordered mostly alphabetically within
 * each run.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_es {

        /// <summary>
        /// The lookup searches resourceCulture first, then its parent cultures, then the neutral
        /// resources. For a Mexican Spanish culture that order is es-MX, then es, then invariant.
        /// If resourceCulture is null, ResourceManager uses the current UI culture. GetString
        /// returns null when no level holds the key, and throws InvalidCastException if the entry
        /// exists but is not a string, so callers can receive null here.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ODD => ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
        
        /// <summary>
        /// OFF and OFF1 are separate keys with separate lookups, and their resource texts may
        /// differ. Renaming or merging either property must be matched in the resource files,
        /// because the key passed to GetString is the literal name, and a mismatch yields null
        /// rather than a build error.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF => ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__OFF1 => ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
        
        /// <summary>
        /// ONCE_PER_DAY, ONCE_PER_HOUR and TWICE_PER_DAY further down are independent entries.
        /// Nothing in this class links them as a set or maps them to an interval, so any ordering
        /// or numeric meaning must be supplied by the caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY => ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR => ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__OPERATOR => ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__OVERWRITE => ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE => ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
        
        /// <summary>
        /// PARITY, STOP_BITS and XON_XOFF are plain lookups of serial-setting labels. The class
        /// holds no list of valid parity or stop-bit values, only the captions.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PARITY => ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PASSTHROUGH => ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PASSWORD => ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
        
        /// <summary>
        /// PELCO_D and PELCO_P differ only in their last letter, and the lookup is case-sensitive
        /// by default. Keep the suffix exact when editing either the property or the resource
        /// entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PELCO_D => ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PELCO_P => ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE => ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PORT => ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
        
        /// <summary>
        /// The POSTALARM, POSTEVENT, PREALARM and PREEVENT entries are captions only. No seconds
        /// value is stored or checked here; the number a user enters is handled by whatever code
        /// shows the caption.
        /// </summary>
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS => ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS => ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__POWER_ON => ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__POWER_UP => ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
        
        /// <summary>
        /// The three PPPOE entries that follow, PPPOE_ENTRY, PPPOE_PASSWORD and PPPOE_USER, are
        /// independent lookups that share a prefix. Reading one does not load or validate the
        /// others.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PPPOE => ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY => ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD => ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PPPOE_USER => ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PREALARM_SECS => ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS => ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
        
        /// <summary>
        /// PRESET_1 through PRESET_4 are four separate properties with no indexed accessor. A
        /// caller that holds a preset number must map it to the matching property itself; adding a
        /// fifth preset needs both a new property and a new resource entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__PRESET_1 => ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PRESET_2 => ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PRESET_3 => ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PRESET_4 => ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PRESETS => ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PROTECT => ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PROTOCOL => ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED => ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__PTZ_PRESET => ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__QUALITY => ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
        
        /// <summary>
        /// Only the message text is fetched here; this class checks no quality value. The range in
        /// the key name is fixed, and the range the rest of the program enforces must be kept in
        /// step with this wording by hand.
        /// </summary>
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 => ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
        
        /// <summary>
        /// As with the quality message, only the text is returned. The numbers in the key are part
        /// of the key string and are not used as limits by this code.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 => ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RATES => ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECEIVER => ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL => ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECORD => ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECORD_MODE => ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECORDING => ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED => ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__REJECTION => ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO => ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
        
        /// <summary>
        /// The two literals joined by + produce one constant that matches the property name
        /// character for character. A line break inside either literal, or a lost character at the
        /// join, would change the key, and the property would then return null.
        /// </summary>
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION => ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT" +
                    "_FOR_BIDIRECTIONAL_OPERATION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID => ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__REMOTE_IP => ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__REPLAY => ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RESOLUTION => ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
        
        /// <summary>
        /// RS232, RS422 and RS485 are distinct keys, and the RS485422_BUS_1 and RS485422_BUS_2
        /// entries below are distinct again. The digits are part of each key and are not parsed
        /// anywhere in this class.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RS232 => ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RS422 => ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RS485 => ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 => ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RS485422_BUS_2 => ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_2", resourceCulture);
        
        /// <summary>
        /// The RTP_OVER_* entries, together with TCP, TCP_AND_MULTICAST, TCP_ONLY and UDP further
        /// on, are captions. This class keeps no mapping from a caption to a transport setting, so
        /// the choice a user makes must be translated elsewhere.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RTP_OVER_MULTICAST => ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_MULTICAST", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP => ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST => ResourceManager.GetString("XFORMS_SYMDEC16__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__RTSP_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__RTSP_PORT", resourceCulture);
        
        /// <summary>
        /// RUSSIA, USA and AUSTRALIA (in the second run) are region captions. Their spellings in
        /// the key names are fixed identifiers and do not change with the active culture; only the
        /// returned text is localized.
        /// </summary>
        internal static string XFORMS_SYMDEC16__RUSSIA => ResourceManager.GetString("XFORMS_SYMDEC16__RUSSIA", resourceCulture);
        
        /// <summary>
        /// SAT, SUN, THU, TUE and WED are single weekday captions in alphabetical key order, not in
        /// weekday order. Any code that lists them as a week has to impose its own order.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SAT => ResourceManager.GetString("XFORMS_SYMDEC16__SAT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SATURATION => ResourceManager.GetString("XFORMS_SYMDEC16__SATURATION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SCHEDULES => ResourceManager.GetString("XFORMS_SYMDEC16__SCHEDULES", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SEARCH => ResourceManager.GetString("XFORMS_SYMDEC16__SEARCH", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SECURITY => ResourceManager.GetString("XFORMS_SYMDEC16__SECURITY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SELECT_ALL => ResourceManager.GetString("XFORMS_SYMDEC16__SELECT_ALL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SENDER => ResourceManager.GetString("XFORMS_SYMDEC16__SENDER", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SENDER_CONTROL => ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_CONTROL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SENDER_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__SENDER_PORT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SENSITIVITY => ResourceManager.GetString("XFORMS_SYMDEC16__SENSITIVITY", resourceCulture);
        
        /// <summary>
        /// SEP sits among the S keys by alphabet. The property returns whatever text the resource
        /// holds for that key, and nothing here gives it a further meaning.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SEP => ResourceManager.GetString("XFORMS_SYMDEC16__SEP", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERIAL => ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERIAL_COMMUNICATION => ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_COMMUNICATION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERIAL_PASSTHROUGH => ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PASSTHROUGH", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERIAL_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__SERIAL_PORT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERVER_NAME => ResourceManager.GetString("XFORMS_SYMDEC16__SERVER_NAME", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERVICE_LOGIN => ResourceManager.GetString("XFORMS_SYMDEC16__SERVICE_LOGIN", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SERVICES => ResourceManager.GetString("XFORMS_SYMDEC16__SERVICES", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SILENT_ALARM => ResourceManager.GetString("XFORMS_SYMDEC16__SILENT_ALARM", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250 => ResourceManager.GetString("XFORMS_SYMDEC16__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
        
        /// <summary>
        /// The trailing underscore belongs to the key. Trimming it from the property name or the
        /// resource entry breaks the match.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SMTP_AUTHENTICATION_ => ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_AUTHENTICATION_", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SMTP_PASSWORD => ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_PASSWORD", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SMTP_SERVER => ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SERVER", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SMTP_SSL => ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_SSL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SMTP_USER_NAME => ResourceManager.GetString("XFORMS_SYMDEC16__SMTP_USER_NAME", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SOURCE_ADDRESS => ResourceManager.GetString("XFORMS_SYMDEC16__SOURCE_ADDRESS", resourceCulture);
        
        /// <summary>
        /// The text is a message only; no date is parsed or range-checked here. The digit run in
        /// the key is kept exactly as written, since altering it alters the lookup key.
        /// </summary>
        internal static string XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 => ResourceManager.GetString("XFORMS_SYMDEC16__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__START_ON => ResourceManager.GetString("XFORMS_SYMDEC16__START_ON", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__STATIC => ResourceManager.GetString("XFORMS_SYMDEC16__STATIC", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__STOP_BITS => ResourceManager.GetString("XFORMS_SYMDEC16__STOP_BITS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__STREAM_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__STREAM_PORT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__STREAMING => ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__STREAMING_PROTOCOL => ResourceManager.GetString("XFORMS_SYMDEC16__STREAMING_PROTOCOL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SUBNET => ResourceManager.GetString("XFORMS_SYMDEC16__SUBNET", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SUN => ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
        
        /// <summary>
        /// SYMPROTOCOL is a separate key from PROTOCOL above, so the two can carry different texts
        /// in each culture.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL => ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SYSTEM => ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS => ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION => ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TARGET_SIZE => ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TCP => ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST => ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TCP_ONLY => ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
        
        /// <summary>
        /// TEXT_INSERTION and TEXT_TIMEOUT_MINS are independent captions. The minutes unit appears
        /// only in the key and in the resource text; no time value is held here.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION => ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS => ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__THU => ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TIME_FORMAT => ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TIME_ZONE => ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TIMEDATE => ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TIMEOUT => ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
        
        /// <summary>
        /// TIMEOUT, TIMEOUT_SEC and TIMEOUT_SEC1 are three distinct keys. Code that displays one
        /// cannot assume the others return the same text, since each resolves through its own
        /// resource entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC => ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 => ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TITLE => ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TO => ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TRANSPARENT => ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TRIGGER => ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TUE => ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY => ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TYPE => ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
        
        /// <summary>
        /// TZO and TZO_SETTINGS are used as they stand. Each is a plain lookup with the same
        /// fallback and null behaviour as every other property.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO => ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS => ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__UDP => ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
        
        /// <summary>
        /// UNIT2UNIT is looked up like the rest; the digit inside the key is part of the name and
        /// is not interpreted.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT => ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__USA => ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
        
        /// <summary>
        /// USER_NAME and USERNAME differ only by an underscore but are separate keys with separate
        /// lookups. Swapping one for the other at a call site can change the shown text without any
        /// error.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME => ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__USERNAME => ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS => ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__VIDEO_PORT => ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__WED => ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__WRITE_ONCE => ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
        
        internal static string XFORMS_SYMDEC16__XON_XOFF => ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
        
        /// <summary>
        /// The key text is a caption; this class does no date formatting. Any format pattern used
        /// with it must come from the caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD => ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
        
        /// <summary>
        /// This key has a single underscore after SYMDEC16, unlike the double underscore in the
        /// rest of the run. The property name and resource key must both keep that exact form or
        /// the lookup returns null.
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE => ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
        
        /// <summary>
        /// The key ends in the prefix and two underscores with no suffix. It is still a distinct,
        /// valid key, and whatever text the resources hold for it is returned unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ => ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
        
        /// <summary>
        /// The *_SEC entries from here through 83_SEC are separate captions. The digits are only
        /// key characters; nothing converts them to a duration, and their texts come wholly from
        /// the resources.
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__11_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
        
        /// <summary>
        /// 12_HOUR and 24_HOUR are captions for a choice; this class holds no clock setting, and
        /// choosing between them does not change how any other property here behaves.
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR => ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
        
        /// <summary>
        /// 1ST, 2ND, 3RD and 4TH are ordinal captions spread through the alphabetical order. There
        /// is no indexer, so a caller holding a number must pick the matching property itself.
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST => ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__22_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__24_HOUR => ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__27_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__2CIF => ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__2ND => ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__33_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__3RD => ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__4TH => ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__55_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__83_SEC => ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL => ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
        
        /// <summary>
        /// ACTI_20 is used as it stands; it resolves like every other property through GetString
        /// with resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACTI_20 => ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ADDRESS => ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO => ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ADMIN => ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR => ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
        
        /// <summary>
        /// Like the other long key, this one is split into two literals that join to exactly the
        /// property name. Edits to the message belong in the resource entry; edits to these
        /// literals change the key and break the lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB => ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_TH" +
                    "E_DEVICE_CONNECTION_TAB", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUT => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_ONLY => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
        
        /// <summary>
        /// ALARM_OUT1 and ALARM_OUT2 are fixed, numbered keys. Supporting a third output would need
        /// a new property and a new resource entry, because nothing here builds keys from a number.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
        
        /// <summary>
        /// The returned text is passed back unchanged. If a caller formats it with further values,
        /// the placeholders in each culture's entry must match what that caller supplies.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_PORT => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 => ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER => ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS => ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALARMS => ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF => ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ALWAYS => ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS => ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
        
        /// <summary>
        /// The four ANALOG_IDX_COPY_TO_* entries are separate keys, two ending ANALOG and two
        /// ending IP. Each resolves alone, and keeping their texts consistent across cultures is a
        /// matter for the resource files.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 => ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 => ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 => ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 => ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ANY => ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
        
        /// <summary>
        /// APR and AUG are month captions placed by alphabet among unrelated keys. Their position
        /// here implies no calendar order.
        /// </summary>
        internal static string XFORMS_SYMSAFE__APR => ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__ARCHIVE => ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__AUDIO => ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT => ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__AUG => ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__AUSTRALIA => ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
        
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT => ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
        
        /// <summary>
        /// The last property in this run follows the same pattern: one GetString call per read,
        /// returning null if no culture in the fallback chain holds the key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE => ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
    }
}
