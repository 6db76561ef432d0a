/*
 * Exposes each string entry as a read-only static property that fetches its text by key through
 * ResourceManager.GetString, passing the class's resourceCulture. No property keeps a value, so
 * every read starts a new lookup, and the text returned depends on the culture and resource data
 * at the moment of the call. The only link between a property and its entry is the quoted key,
 * which in every getter here repeats the property name. Callers need no setup order beyond what
 * ResourceManager and resourceCulture themselves need, and no property here depends on any other.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_nl {
        
        /// <summary>
        /// The getter has no backing field and no cache. Each access calls GetString again, so two
        /// reads can return different text if resourceCulture or the underlying resources change
        /// between them.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SUN {
            get {
                // At run time only the quoted key matters, not the property name. The lookup
                // compares this literal with the entry names in the resource data, so renaming the
                // property alone keeps it working, while editing only the literal makes it look
                // for a different entry. Unless the manager is set to ignore case, the comparison
                // is case-sensitive, so "xforms_symdec16__sun" would not find this entry.
                return ResourceManager.GetString("XFORMS_SYMDEC16__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, passing resourceCulture explicitly means the lookup uses that
        /// culture. If the field is null, the standard ResourceManager uses the current UI culture
        /// of the calling thread.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYMPROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no entry with this key exists for the requested culture or any of its fallbacks,
        /// GetString returns null rather than throwing. A caller that formats or measures the
        /// result must allow for null.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM", resourceCulture);
            }
        }
        
        /// <summary>
        /// With the standard fallback chain, a request for a specific culture such as fr-CA tries
        /// fr-CA first, then fr, then the neutral resources. An entry present only in the neutral
        /// set therefore still gives a value, though not in the requested language.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are matched whole, so this key and XFORMS_SYMDEC16__SYSTEM are separate entries.
        /// Removing one never makes its getter return the other's text.
        /// </summary>
        internal static string XFORMS_SYMDEC16__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns whatever text is stored under the key. Nothing here checks or parses
        /// what that text holds, so any size or number it shows must be handled by the caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three keys XFORMS_SYMDEC16__TCP, __TCP_AND_MULTICAST and __TCP_ONLY share a prefix
        /// but are distinct. A lookup for the shorter key never matches the longer ones by prefix,
        /// so each needs its own entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Editing this long key means keeping every underscore in place. Dropping one, for example
        /// to TCPAND_MULTICAST, points the lookup at an entry that probably does not exist, and the
        /// getter then returns null instead of failing to build.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TCP_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the others, this is a static property with no parameters. It cannot take values to
        /// insert into the text, so any placeholders inside the stored string must be filled by the
        /// caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_INSERTION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Any minute unit suggested by the key is not enforced. The returned value is plain text,
        /// and converting it to a number is left to callers.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__THU", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns a label string, not a format pattern applied here. No date or time
        /// formatting happens in this class; code using the text decides how to treat it.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and XFORMS_SYMDEC16__TIMEDATE differ in content, not just in spelling. Their
        /// relative place in the file has no effect on lookup, which finds entries by name alone.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIME_ZONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMDEC16__TIMEOUT, __TIMEOUT_SEC and __TIMEOUT_SEC1 form three separate lookups.
        /// Reading TIMEOUT never falls through to either SEC variant when its own entry is missing;
        /// it returns null instead.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing 1 is part of the key string and carries no numeric meaning in code. This
        /// entry is found only by the exact text XFORMS_SYMDEC16__TIMEOUT_SEC1, separately from
        /// XFORMS_SYMDEC16__TIMEOUT_SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TIMEOUT_SEC1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TIMEOUT_SEC1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TRIGGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TRIGGER", resourceCulture);
            }
        }
        
        /// <summary>
        /// Day-related keys such as __SUN, __THU, __TUE and __WED are independent properties.
        /// Nothing in this class arranges or indexes them as a sequence, so any ordering is the
        /// caller's job.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TUE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key suffix is used exactly as written. The lookup treats XFORMS_SYMDEC16__TZO and
        /// XFORMS_SYMDEC16__TZO_SETTINGS as unrelated names.
        /// </summary>
        internal static string XFORMS_SYMDEC16__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__TZO_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits inside a key, as in UNIT2UNIT, are ordinary characters of the entry name, and the
        /// lookup compares them as text like any letter.
        /// </summary>
        internal static string XFORMS_SYMDEC16__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__UNIT2UNIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USA", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMDEC16__USER_NAME and the next property, XFORMS_SYMDEC16__USERNAME, differ only
        /// by one underscore. They are two entries that can hold different text, so choosing the
        /// wrong property gives a different string, or null if only one entry exists.
        /// </summary>
        internal static string XFORMS_SYMDEC16__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USER_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__USERNAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__USERNAME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every getter reads the same ResourceManager with the same resourceCulture. Changing that
        /// culture affects this property and all its siblings at once, not just one.
        /// </summary>
        internal static string XFORMS_SYMDEC16__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_LOSS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__VIDEO_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__WED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned text may look like a date pattern, but this getter only supplies a string.
        /// Nothing here passes it to a date formatting routine.
        /// </summary>
        internal static string XFORMS_SYMDEC16__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this key has a single underscore after XFORMS_SYMDEC16. The
        /// lookup uses that exact text, so it is not the same entry as a key spelled
        /// XFORMS_SYMDEC16__NONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16_NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key ends with the double underscore and has no suffix after it. It is still a full,
        /// non-empty name and is looked up exactly like the others, as its own entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbers and units in these XFORMS_SYMSAFE keys are only part of the name. No value
        /// is computed from them, so 0_SEC, 11_SEC and the rest each map to a separate stored
        /// string.
        /// </summary>
        internal static string XFORMS_SYMSAFE__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__0_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMSAFE__12_HOUR and XFORMS_SYMSAFE__24_HOUR are separate lookups. Nothing in
        /// this class chooses between them; a caller picks which property to read.
        /// </summary>
        internal static string XFORMS_SYMSAFE__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ordinal keys 1ST, 2ND, 3RD and 4TH start with digits, which would not be a valid C#
        /// identifier on their own. Here they follow the XFORMS_SYMSAFE__ prefix, so the property
        /// names can copy the keys exactly.
        /// </summary>
        internal static string XFORMS_SYMSAFE__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__1ST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__22_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__22_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__24_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMSAFE__2CIF and XFORMS_SYMSAFE__CIF are different keys. The leading 2 in the
        /// first is not applied to the second at run time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__2ND", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__33_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__33_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__3RD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__4TH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__55_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every XFORMS_SYMSAFE property uses the same lookup call as the XFORMS_SYMDEC16 ones. The
        /// prefix only groups names and changes nothing in how the text is fetched.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ACCESSLEVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACCESSLEVEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ACTI_20", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ADMINISTRATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ADMINISTRATOR", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in the class, and the property name repeats it in full. A
        /// shorter property name would still work, since only the literal in the getter reaches the
        /// lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                // The key is written as two literals joined with +. Together they form one
                // constant string, and that whole string is the key GetString searches for. When
                // editing, keep the underscore at the end of the first part and the text of both
                // parts intact, or the key will not match its entry.
                return ResourceManager.GetString("XFORMS_SYMSAFE__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_" +
                        "THE_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        /// Alarm keys build on each other, such as ALARM, ALARM_CONFIG and ALARM_INPUT. Each is
        /// found only by its full name, so a missing entry for one does not borrow text from a
        /// shorter relative.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_CONFIG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_MINUTES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARM_OUT1 and ALARM_OUT2 are separate entries with separate properties. Supporting a
        /// third would need a new entry and a new getter, because nothing here builds keys from a
        /// number.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key chains several terms, and the lookup treats the whole chain as a single name.
        /// Rearranging the terms in the literal would make it miss its entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_OUTID_GROUP_ALARM_ALARMOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARM_SERVER_1 and ALARM_SERVER_2 use an underscore before the digit, while ALARM_OUT1
        /// and ALARM_OUT2 do not. Each literal must keep its own spelling to find its entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMCAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMCAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ALWAYS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// These four COPY_TO keys differ only in their last term: ANALOG1, ANALOG2, IP1 and IP2.
        /// No index maps a number to one of them, so callers name the property they want.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys like ANY, APR and AUG are matched as whole names. Longer keys such as AUDIO
        /// or AUTO_CONNECT are never returned when one of these short entries is missing.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ANY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__APR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUSTRALIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every key here, this one is passed to GetString as an opaque name. Its text is only
        /// compared against entry names and is not parsed or split.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BAXNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMSAFE__BUS, __BUS_1, __BUS_2 and __BUS1 are four distinct keys. BUS_1 and BUS1
        /// differ only by an underscore and can hold different strings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the key without an underscore before the digit. Swapping it with
        /// XFORMS_SYMSAFE__BUS_1 changes which entry is returned, and nothing reports the change.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUS1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The word CAMERA appears twice in this key, and both copies are part of the exact name
        /// compared during lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERA_TYPES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CLEAR_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        /// COPY_NOW, COPY_SETTINGS and COPY_TO are independent properties. Reading one causes no
        /// lookup of the others; each access fetches only its own key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_NOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COPY_TO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__COVERT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENCY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key suffix D1 is used as it stands; the lookup depends only on the exact characters
        /// XFORMS_SYMSAFE__D1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATA_BITS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DATE_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAY_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the YYYYMMDD key, this returns stored text and applies no date conversion. Any
        /// pattern shown in the text affects only what callers do with it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DDMMYYYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DHCP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DIGIPLEX", resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_SYMSAFE__DISABLE and XFORMS_SYMSAFE__DISABLED are separate keys. They can hold
        /// different text, so the two properties are not interchangeable.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_FULL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISK_TOOLS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// DNS_1 and DNS_2 differ only by their final digit. Both must exist as entries, or the
        /// missing one's getter returns null.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DNS_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// DWELL_MON_A and DWELL_MON_B are two entries that differ only by their last letter.
        /// Choosing between them is up to the caller, as no getter takes an argument.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_A", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DWELL_MON_B", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__DYNDNS", resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL, EMAIL_1 and EMAIL_SETUP are separate lookups, so a missing EMAIL_1 entry does not
        /// fall back to the text stored under EMAIL.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// As the last getter here, this one works like every other property in the class: one
        /// GetString call with its own key and the shared resourceCulture, returning the found text
        /// or null.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__EMAIL_SETUP", resourceCulture);
            }
        }
    }
}
