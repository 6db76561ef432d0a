/*
 * Exposes localized texts as static read-only string properties; each getter passes a fixed
 * numeric key string and the class's resourceCulture to the class's ResourceManager and returns
 * what GetString finds. No state is held here. The ResourceManager and resourceCulture members
 * belong to the rest of the partial class and are read on every call, so a change to
 * resourceCulture shows up on the next read of any property. Only the quoted key chooses the text;
 * the property name plays no part in the lookup. No call order is required, but ResourceManager
 * must yield a manager before the first read, or the getter throws a NullReferenceException.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        /// <summary>
        /// Returns the entry stored under key "11". ResourceManager.GetString returns null when no
        /// string with that key exists in the chosen culture or in any culture it falls back to, so
        /// callers that measure, format or show the value must allow for null.
        /// </summary>
        internal static string XFORMS_SYMSAFE__AUTO_GAIN_CONTROL {
            get {
                // resourceCulture is passed on every call. When it is null,
                // ResourceManager.GetString uses the current thread's UI culture. A missing entry
                // falls back through parent cultures to the neutral resources, and if no usable
                // resource set exists at all, the call throws MissingManifestResourceException.
                return ResourceManager.GetString("11", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys rise by one here ("11", "12", "13", and so on), but the pattern breaks further
        /// down. A key must always be read from its own getter and never inferred from where the
        /// property sits.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("12", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString("13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "14" is looked up as plain text. Resource names are matched case-sensitively unless
        /// the manager's IgnoreCase is set, so "14" must appear exactly like this in the resource
        /// files.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("14", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("15", resourceCulture);
            }
        }
        
        /// <summary>
        /// "16" belongs to this name alone. The next three properties have almost the same names,
        /// but each uses its own key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("16", resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS_1 reads "17", BUS_2 reads "18" and BUS1 reads "19". Editing the text stored under
        /// "17" changes only BUS_1, even though BUS1 looks nearly identical.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("17", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("18", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only difference from BUS_1 is the missing underscore, yet the key is "19" rather
        /// than "17". Swapping the two properties at a call site silently shows a different entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("19", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("20", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA reads "21", and the next property reads "23". A property added between them
        /// cannot assume that "22" is free or holds anything in particular.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("21", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "23" follows "21" from the previous getter. This is the first place where position
        /// and key stop moving together.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("23", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("24", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("25", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("26", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TITLE reads "26" and CAMERA_TITLES reads "27". A singular and a plural name are
        /// two separate entries, not one text with a variant.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("27", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("28", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("29", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key jumps from "29" on CAMERA_TYPES to "33" here. Nothing in this file explains or
        /// depends on the skipped numbers.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("33", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("34", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("35", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("36", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key jumps again, from "36" on CONNECT to "40". Keys still rise down the file, but
        /// the steps are uneven.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("40", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("41", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("42", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("43", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("44", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("45", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("46", resourceCulture);
            }
        }
        
        /// <summary>
        /// CURRENT_DATE ("47"), CURRENT_TIME ("48") and CURRENT_TIMEDATE ("49") are three
        /// independent lookups. The combined name does not join the two texts before it; it has its
        /// own entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("47", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("48", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("49", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("50", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("51", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does nothing beyond the lookup under "52". What this name refers to is not
        /// shown, and the code gives it no meaning of its own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("52", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("53", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key skips from "53" to "55", and from "56" to "58" two properties later. This again
        /// shows that keys follow no fixed step.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("55", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("56", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("58", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("59", resourceCulture);
            }
        }
        
        /// <summary>
        /// DDMMYYYY reads "60" and MMDDYYYY further down reads "218". The getter returns only the
        /// stored text and does no date formatting of its own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("60", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("62", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("63", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("65", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("66", resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE reads "67" and DISABLED reads "69". These are two distinct entries that are two
        /// keys apart, not derived from each other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("67", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("69", resourceCulture);
            }
        }
        
        /// <summary>
        /// The disk-related properties use the run of keys "70" to "73". This is one of the longer
        /// stretches where each property adds exactly one to the key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("70", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("71", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("72", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("73", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("74", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("75", resourceCulture);
            }
        }
        
        /// <summary>
        /// DNS_1 ("76") and DNS_2 ("77") are separate keys, so numbered labels are not built by
        /// appending a digit to a shared text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("76", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("77", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("78", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("80", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("81", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("82", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("83", resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL reads "84" and EMAIL_1 reads "86". Unlike BUS_1, this suffixed twin does not sit
        /// on the very next key.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("84", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("86", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("87", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "88". Like every getter here, it reads the resource afresh on each call and keeps no
        /// field, so a culture switch between two reads can return different texts.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString("88", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString("89", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString("90", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString("91", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("92", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString("93", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString("94", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString("95", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString("96", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString("97", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString("98", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("99", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys reach three digits here with "100". Lookup compares whole names, so "100" and "10"
        /// are unrelated entries, and the order of keys as text does not matter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString("100", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString("101", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString("102", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString("103", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString("104", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("105", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString("106", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("107", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT reads "108". The suffixed names that follow each read their own key, and the digits
        /// in those names play no part in the lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString("108", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0100 reads "109" and GMT__01001 reads "110". Pairs whose names differ only by a
        /// trailing 1 take neighbouring keys at this point.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString("109", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString("110", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0200 reads "112", so the pair starts after a skipped key. The twin-name pattern
        /// does not guarantee that pairs sit next to each other across the series.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString("112", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString("113", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString("114", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString("115", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString("116", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString("117", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0400 reads "118" but its twin GMT__04001 reads "120". Here a key is skipped inside
        /// a pair.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString("118", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString("120", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0430 ("121") has no twin ending in 1, unlike the names around it. Code that builds
        /// these names by rule would not find a property for every variant.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString("121", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString("122", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString("123", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString("124", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0545 reads "125" and likewise has no twin. Its neighbours are 0530 on "124" and
        /// 0600 on "126".
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString("125", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString("126", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString("127", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString("128", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString("129", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString("130", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0800 reads "131" and its twin reads "133", which is another gap inside a pair.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString("131", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString("133", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString("134", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString("135", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString("136", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString("137", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString("138", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString("139", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString("140", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString("141", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString("142", resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__1300 reads "144" after GMT__12001 on "142", and it is the last of this series. Like
        /// GMT__0430 and GMT__0545, it has no twin ending in 1.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString("144", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("145", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString("146", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("147", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString("148", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text under "149" unchanged. The getter does no formatting or
        /// substitution, so any filling in of values is up to the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString("149", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString("150", resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH reads "152", LOW reads "208" and MEDIUM reads "215". Related choices are spread far
        /// apart in key order, so editing one does not move the others.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString("152", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString("153", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString("154", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("155", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("156", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString("157", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString("158", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString("159", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString("160", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("161", resourceCulture);
            }
        }
        
        /// <summary>
        /// INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ reads "162". The next two names differ
        /// from it only in underscores and read "163" and "164", so each spelling is tied to its
        /// own entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("162", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("163", resourceCulture);
            }
        }
        
        /// <summary>
        /// Identical to the previous name apart from the trailing underscore, yet it reads "164"
        /// instead of "163". A caller must name the exact property to get the intended entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("164", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("166", resourceCulture);
            }
        }
        
        /// <summary>
        /// No validation happens in this getter. The digits in the name have no effect, and the
        /// result is simply whatever is stored under "167".
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("167", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("168", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the properties that follow up to "176" only return message text. Any range
        /// check they appear to describe must be performed by the calling code, because none is
        /// done here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("169", resourceCulture);
            }
        }
        
        /// <summary>
        /// BETWEEN_1024_TO_32767 reads "170" and BETWEEN_102432767 reads "171". Two near-identical
        /// names lead to two entries that can be edited separately.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("170", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("171", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("172", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key "173". The numbers in the name do not limit or check anything; the getter only
        /// returns stored text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString("173", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("174", resourceCulture);
            }
        }
        
        /// <summary>
        /// Callers bind to this exact identifier. Renaming the property breaks those callers but
        /// leaves the text stored under "175" untouched, and changing only the key silently
        /// switches the text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("175", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("176", resourceCulture);
            }
        }
        
        /// <summary>
        /// IP ("177"), IP_ADDRESS ("178") and IP_ADVANCED ("179") are consecutive keys, but each is
        /// looked up on its own.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString("177", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("178", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString("179", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("180", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString("181", resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_IDX_ALARM_ANALOG_IP reads "182", IP_IDX_COPY_TO_IP reads "183" and IP_IDX_COPY_TO_IP3
        /// reads "184". The trailing 3 in the last name selects a different key and does not index
        /// into an earlier entry.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("182", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("183", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("184", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString("185", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key jumps from "185" on IP_SETTINGS to "187". IPSETTINGS on the next property reads
        /// "188", so the two similar settings names are separate entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("187", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString("188", resourceCulture);
            }
        }
        
        /// <summary>
        /// The short month names read "189" for JAN, "190" for JUL, "191" for JUN, "213" for MAR
        /// and "214" for MAY. Their key order follows the alphabetical order of the property names,
        /// not calendar order.
        /// </summary>
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString("189", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString("190", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString("191", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString("192", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString("193", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString("194", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString("195", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString("196", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key jumps from "196" on LATCHED to "199", and then to "201" on the next property.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString("199", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString("201", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString("202", resourceCulture);
            }
        }
        
        /// <summary>
        /// LIVE reads "202" and LIVERECORD reads "203". Although one name begins with the other,
        /// they are two entries with no text shared between them.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString("203", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("204", resourceCulture);
            }
        }
        
        /// <summary>
        /// The length of the property name has no bearing on the lookup, which is a single
        /// GetString call on "205". Whatever text that key holds is returned whole.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("205", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString("206", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString("208", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString("209", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString("210", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString("211", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString("212", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString("213", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString("214", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString("215", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key jumps from "215" on MEDIUM to "217". The rest of the file then runs without gaps
        /// up to "221".
        /// </summary>
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString("217", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString("218", resourceCulture);
            }
        }
        
        /// <summary>
        /// MODE reads "219". Other properties with MODE in their names, such as INPUT_MODE on
        /// "159", use their own keys and do not share this text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString("219", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString("220", resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION reads "221", the highest key in this file. A new property needs a key that
        /// actually exists in the resource files; a key that matches nothing compiles fine but
        /// makes GetString return null at run time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString("221", resourceCulture);
            }
        }
    }
}
