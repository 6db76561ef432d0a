/*
 * Returns localized display text through read-only static properties. Each getter gets its
 * resource name by calling the key method on EncodedStrings.ResourceKeys that has the same name as
 * the property. It then passes that name and the class's resourceCulture to
 * ResourceManager.GetString and returns the result unchanged. No getter stores anything, so every
 * read repeats both the key call and the lookup. ResourceManager and resourceCulture must be
 * usable before the first property is read, because every getter here depends on both.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {

        /// <summary>
        /// Every property in this class has this shape: a static getter with no setter. Callers
        /// read it as Text_fi.XFORMS_SYMDEC16__COPY_TO without creating an instance, and they
        /// cannot assign it. The key method called inside has exactly the same name as the
        /// property. A new string therefore needs both a new key method and a new property like
        /// this one, and a property that names a key method which does not exist will not compile.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                // GetString looks in the resources for resourceCulture first, then in that
                // culture's parents, then in the neutral resources, and it returns the first match
                // it finds. If no level holds the name, the result is null rather than an
                // exception, so code that displays this value should accept null. If
                // resourceCulture is null, the manager uses the current UI culture of the calling
                // thread instead.
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__COPY_TO(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is not kept in a field. XFORMS_SYMDEC16__COVERT() is called again on every read,
        /// so whatever name that method returns at the time of the read is the name looked up.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                // A worked case of the fallback, assuming resourceCulture is the region-specific
                // culture de-AT. A name missing from the de-AT resources is next looked up in de
                // and then in the neutral set. Only when all three levels lack it does this getter
                // return null.
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__COVERT(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming this property breaks every caller that reads it. The resource name it fetches
        /// is set only by the key method, not by the property name. Every getter here keeps the two
        /// names identical, so a maintainer renaming one should rename the other to keep the
        /// pairing searchable.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CTRL_PORT(), resourceCulture);
            }
        }

        /// <summary>
        /// The text is returned exactly as stored. This getter applies no formatting, trimming or
        /// culture conversion of its own, so any currency or number formatting has to be done by
        /// the caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CURRENCY(), resourceCulture);
            }
        }

        /// <summary>
        /// CURRENT_DATE, CURRENT_TIME and CURRENT_TIMEDATE are three independent lookups under
        /// three different names. None of them is built from the others, so changing the text under
        /// one name does not change what the other two return.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CURRENT_DATE(), resourceCulture);
            }
        }

        /// <summary>
        /// resourceCulture is read at the moment of this call, not captured once. For example, if
        /// it is changed from one culture to another between two reads of CURRENT_TIME, the second
        /// read searches the new culture's resources first.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CURRENT_TIME(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CURRENT_TIMEDATE(), resourceCulture);
            }
        }
        
        /// <summary>
        /// A property whose name is a prefix of another, as CUSTOM is of CUSTOM_SETTINGS, still
        /// maps to its own key. GetString matches the whole resource name, not a prefix, so the two
        /// values are unrelated unless the resources make them equal.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CUSTOM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__CUSTOM_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__D1(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property inside a loop repeats the key call and the resource lookup on
        /// every pass. A caller that needs the same text many times can read it once into a local.
        /// The cost is that the local will not reflect a later change to resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DATA_BITS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does not check what kind of text it returns. If the caller passes this value
        /// on to another API, that API receives the stored text exactly as it is.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DATE_FORMAT(), resourceCulture);
            }
        }
        
        /// <summary>
        /// If the manager finds no resource set for any culture in the chain, including the neutral
        /// one, GetString throws MissingManifestResourceException instead of returning null. If a
        /// resource with this name exists but does not hold a string, it throws
        /// InvalidOperationException. Either exception leaves this getter unhandled and reaches the
        /// caller.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DATE_TIME(), resourceCulture);
            }
        }
        
        /// <summary>
        /// If the key method returned null, GetString would throw ArgumentNullException. A key
        /// method that returns an empty or wrong name instead produces no exception, just a null or
        /// unexpected value from the lookup.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DAYLIGHT_SAVING(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DDMMYYYY here and MMDDYYYY further down are separate getters with separate keys. Code
        /// that offers a choice between them must read the property it means, because neither value
        /// is derived from the other.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DDMMYYYY(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DEC(), resourceCulture);
            }
        }

        /// <summary>
        /// The property is internal, so only code in the same assembly can read it. Moving a caller
        /// into another assembly would stop it compiling against this class.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DEVICE_ADDRESS(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DHCP(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the property is static, every caller in the process shares the one
        /// resourceCulture the class reads. Two callers cannot get different cultures from the same
        /// property at the same time unless resourceCulture itself changes between their reads.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DIGIPLEX(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISABLED(), resourceCulture);
            }
        }

        /// <summary>
        /// DISK_FAILURE, DISK_FULL, DISK_MAINTENANCE and DISK_TOOLS share a prefix but nothing
        /// else. Each reads its own key, and a missing translation under one name falls back on its
        /// own without affecting the others.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISK_FAILURE(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISK_FULL(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISK_MAINTENANCE(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISK_TOOLS(), resourceCulture);
            }
        }

        /// <summary>
        /// The returned value is a .NET string, which is immutable, so a caller cannot alter the
        /// stored resource text through the reference it gets back. It can only build new strings
        /// from it.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISPLAY(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISPLAY and DISPLAY_SETTINGS are resolved independently. If DISPLAY_SETTINGS is absent
        /// in every culture searched, this getter yields null even when DISPLAY has a value.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DISPLAY_SETTINGS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The _1 and _2 suffixes on DNS_1 and DNS_2 are only part of the names; nothing here
        /// indexes them. Code that wants the entry for a given number must name the matching
        /// property directly, because no getter takes the number as an argument.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DNS_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DNS_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DNS_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DURATIONS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DWELL_MON_A(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DWELL_MON_B(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__DYNDNS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL and EMAIL_1 to EMAIL_3 are four distinct names. The unnumbered one is not a
        /// default for the numbered ones, so a null from EMAIL_2 does not fall back to EMAIL's
        /// text.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EMAIL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EMAIL_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EMAIL_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EMAIL_3(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EMAIL_SETUP(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ENABLE is a separate name from DISABLED above, and neither getter negates or derives
        /// from the other. If the resources hold unrelated text under the two names, the getters
        /// return that text as it is.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__ENABLE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__END_ON(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__ENGLISH(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__ETHERNET(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__ETHERNET_SETTINGS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each region-like name such as EUROPE, NORTH_AMERICA and NEW_ZEALAND_ is just a key here.
        /// These getters carry no region data or offsets, only the text stored under the name.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EUROPE(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVEN here and ODD near the end of the class are independent lookups. Code that fills a
        /// choice list from both must read each property, since neither value can be computed from
        /// the other.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EVEN(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EVENT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__EVENTALARM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FAN_FAIL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FEB(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FLOW_CONTROL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FOR_ANALOG(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FOR_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FRI(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FROM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FRONT_PANEL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__FSCRN_ALARM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GATEWAY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GE_CAMPLUS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT and the GMT__ getters that follow are each tied to one key. Pairs such as GMT__0100
        /// and GMT__01001 are two distinct lookups whose values can differ, so code that builds a
        /// list from them must pick the exact property it means. Adding a new entry needs its own
        /// key method and its own getter.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each GMT__ getter returns text only. No offset value is computed or parsed here, so any
        /// arithmetic on time offsets must happen in the caller, working from its own data rather
        /// than from these strings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__01001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__02001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0300(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__03001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0330(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__03301(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0400(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__04001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0430(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0500(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__05001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0530(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0545(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0600(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__06001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0630(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0700(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__07001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0800(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__08001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0900(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__09001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__0930(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__1000(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__10001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__1100(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__11001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__1200(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__12001(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GMT__1300(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GNU_SETTINGS and GNUDIP are distinct keys even though one name contains the other's
        /// stem. Both go through the same culture fallback separately.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GNU_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__GNUDIP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__HARDWARE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__HIGH(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__HOST_NAME(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__HTTP_PORT(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Long or short, the property name is only the key. It puts no limit on the length or
        /// content of the text the resources hold under it.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IMAGE_STABILIZATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INDICATOR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INPUT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INPUT_MODE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INPUT_SELECT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INPUT_TYPE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_(), resourceCulture);
            }
        }

        /// <summary>
        /// The four INVALID_CHARACTERS getters differ only in underscores and spacing in their
        /// names, and each reads its own key. Text changed under one name will not appear through
        /// the others. Find which property a given check reads before editing its message.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INVALID_EXPRESSION and the longer INVALID_EXPRESSION_ names after it are separate keys.
        /// A caller showing the generic one does not get the more specific text, and the reverse is
        /// also true.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Names that describe numeric ranges carry no range logic in this class. The getter does
        /// no comparison and returns only text, so changing an accepted range means changing the
        /// check that chooses the message, and then this text if it should match.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The range messages from here to INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 follow the
        /// same pattern: fixed text for each name, looked up on demand. Their names are used
        /// exactly as written, because GetString needs the exact key and not a corrected spelling.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP and the IP_-prefixed getters below each resolve their own name. Reading IP does not
        /// give part of IP_ADDRESS or IP_SETTINGS; every one is a separate call into the manager.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_ADDRESS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_ADVANCED(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_CAMERAS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_IDX_COPY_TO_IP and IP_IDX_COPY_TO_IP3 are two names with two lookups. Code that
        /// offers both must read the one it needs, since the trailing 3 is part of the key and not
        /// an index.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IP_SETTINGS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IPSETTINGS and IP_SETTINGS differ only by an underscore, and GetString treats them as
        /// different names. Reading one when the caller meant the other returns a different,
        /// possibly null, value.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__IPSETTINGS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// JAN and the other month getters are read one name at a time. Nothing here maps a month
        /// number to a property, so a caller that needs a month from a number must pick the
        /// property itself.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__JAN(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__JUL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__JUN(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__KALATEL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LANGUAGE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LAST(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LATCHED(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LISTEN_PORT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LIVE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LIVERECORD(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LOCAL_AUDIO(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The long property name is still only a key. The text returned under it can be worded
        /// differently from the name and can be any length.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LOCKOUT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LOW(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__LOW_LATENCY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MACRO(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO_ID_CBO_MACRO and MACRO_ID_IP_CBO_MACRO are separate keys. Moving a caller from one
        /// to the other changes which resource is looked up.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MACROS(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MANAGER(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MAR(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MAY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MEDIUM(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MENU_ACCESS(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MMDDYYYY returns stored text only. This getter neither reads the current date nor
        /// formats one, so the caller decides what to do with the value.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MMDDYYYY(), resourceCulture);
            }
        }

        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MODE(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MON is the first weekday getter in this part of the class, and FRI appears earlier. As
        /// with the months, nothing here indexes the days, so code that maps a day value to text
        /// must choose the property itself.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MON(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MOTION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MOTION_GRID(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MTU_SIZE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MULTICAST(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__MULTICAST_ONLY(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NAME_SERVICE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NC(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NET_FAILURE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NETWORK(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NETWORK_NOTIFICATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NEVER(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NEW_ZEALAND_(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NO, NONE and NEVER are three different keys. Code that checks a returned value against
        /// one of them should compare with the same property's current value, not with a fixed
        /// literal, because the text depends on resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NO(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NO_OVERWRITE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NONE(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NORTH_AMERICA(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NOTIFICATION(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NOTIFICATION_SETUP(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NOV(), resourceCulture);
            }
        }
        
        /// <summary>
        /// NTP_SERVER_1 and NTP_SERVER_2 follow the numbered pattern seen with DNS and EMAIL. Each
        /// number is its own key with its own fallback, and neither takes over when the other is
        /// null.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NTP_SERVER_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NTP_SERVER_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__OCT(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__ODD(), resourceCulture);
            }
        }
        
        /// <summary>
        /// OFF ends the list in the same shape as every getter above. A null from any of them means
        /// only that no culture in the chain holds that one name; it says nothing about the other
        /// properties.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString(EncodedStrings.ResourceKeys.XFORMS_SYMDEC16__OFF(), resourceCulture);
            }
        }
    }
}
