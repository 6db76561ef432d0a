/*
 * Serves localized text entries of the Text_sv class as internal static read-only properties, one
 * property per entry. Each getter here follows the same path. It calls a method on a.b, passes
 * that call's return value as the name argument to ResourceManager.GetString together with
 * resourceCulture, and returns the result unchanged. These getters only read the ResourceManager
 * and resourceCulture members and never write them, so the properties need no particular call
 * order. Nothing is cached, so each read does a new lookup and uses whatever resourceCulture holds
 * at that moment.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        /// <summary>
        /// The lookup name is not a literal here but the return value of a.b.gvo(). Going down the
        /// file, the a.b method names advance one letter per property (gvo, gvp, gvq and so on).
        /// Following that sequence is the quickest way to match a property to its call when adding
        /// or reordering entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BANDWIDTH_LIMIT {
            get {
                // Reading the property twice runs this lookup twice. A caller that needs the same
                // text many times in a loop can keep the returned string in a local.
                return ResourceManager.GetString(a.b.gvo(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only a getter is declared, so callers cannot assign this property. The text it yields
        /// can be changed only through what GetString finds for the gvp name and the current
        /// resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BAUD_RATE {
            get {
                return ResourceManager.GetString(a.b.gvp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString(a.b.gvq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString(a.b.gvr(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS, BUS_1, BUS_2 and BUS1 are four separate members, and each has its own a.b call
        /// (gvs, gvt, gvu and gvv). BUS_1 and BUS1 differ only by the underscore. Picking the wrong
        /// one at a call site still compiles but does a different lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString(a.b.gvs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString(a.b.gvt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString(a.b.gvu(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This member calls gvv, not gvt, so it is a separate lookup and not an alias of BUS_1.
        /// Editing the text behind one leaves the other as it was.
        /// </summary>
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString(a.b.gvv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString(a.b.gvw(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA through CAMERAS are nine consecutive accessors, on gvx through gwf. Like the rest
        /// of the getters here, they only fetch text and hold no camera data, count or state.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString(a.b.gvx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(a.b.gvy(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no parameter and does no formatting. The returned text is passed on
        /// exactly as the lookup yields it, and no camera number is inserted into it here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.gvz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read is one independent lookup on gwa. No value from the CAMERA_CAMERA_NUMBER read
        /// before it is reused or combined.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(a.b.gwa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(a.b.gwb(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TITLE (gwb) and CAMERA_TITLES (gwc) are distinct entries that differ by one
        /// letter in the name. Using one where the other was meant changes which text is fetched
        /// without any compile error.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(a.b.gwc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gwd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(a.b.gwe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString(a.b.gwf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString(a.b.gwg(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property has no side effect. It returns text on gwh and clears nothing
        /// itself.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(a.b.gwh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is text only, like CLEAR_ALL. Reading it opens no connection and touches no network
        /// state.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString(a.b.gwi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString(a.b.gwj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString(a.b.gwk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// COPY_NOW, COPY_SETTINGS and COPY_TO are three independent lookups on gwl, gwm and gwn.
        /// Reading any of them copies nothing.
        /// </summary>
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString(a.b.gwl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gwm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString(a.b.gwn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString(a.b.gwo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString(a.b.gwp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text comes from the resource lookup on gwq, not from the clock. The getter never
        /// reads the date or time, so the result changes only when resourceCulture or the resource
        /// data changes.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString(a.b.gwq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString(a.b.gwr(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CURRENT_DATE, CURRENT_TIME and CURRENT_TIMEDATE are separate entries (gwq, gwr, gws).
        /// This one is its own lookup and is not built by joining the other two.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.gws(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString(a.b.gwt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CUSTOM (gwt) and CUSTOM_SETTINGS (gwu) sit next to each other and are separate entries.
        /// The shared prefix does not make one derive from the other.
        /// </summary>
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gwu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString(a.b.gwv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString(a.b.gww(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString(a.b.gwx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString(a.b.gwy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString(a.b.gwz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns text and does not report whether daylight saving is in effect.
        /// IN_DAYLIGHT_SAVING, further down on haj, is another stored entry and not a computed
        /// state.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.gxa(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string is not used as a date pattern here. Nothing in this getter parses or
        /// formats a date with it.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString(a.b.gxb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString(a.b.gxc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.gxd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString(a.b.gxe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString(a.b.gxf(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE (gxg), DISABLED (gxh) and ENABLE (gxy) are three unrelated lookups. None is
        /// produced by negating or changing the tense of another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString(a.b.gxg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString(a.b.gxh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DISK_FAILURE through DISK_TOOLS are four accessors on gxi through gxl. Reading them
        /// returns text only and inspects no disk.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString(a.b.gxi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString(a.b.gxj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(a.b.gxk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString(a.b.gxl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString(a.b.gxm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gxn(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DNS_1 and DNS_2 use separate calls (gxo, gxp), so code that picks one by position must
        /// name the member explicitly. No index selects between them.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString(a.b.gxo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString(a.b.gxp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gxq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString(a.b.gxr(), resourceCulture);
            }
        }
        
        /// <summary>
        /// DWELL_MON_A and DWELL_MON_B are a lettered pair on gxs and gxt. As with DNS_1 and DNS_2,
        /// no index selects between them.
        /// </summary>
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString(a.b.gxs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString(a.b.gxt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString(a.b.gxu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString(a.b.gxv(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL (gxv) and EMAIL_1 (gxw) are separate entries. The trailing _1 does not refer to
        /// the first item of any collection in this code.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString(a.b.gxw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(a.b.gxx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString(a.b.gxy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString(a.b.gxz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup uses resourceCulture, not a fixed culture. This entry is therefore resolved
        /// for whatever culture that member holds at the time of the read, like the others.
        /// </summary>
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString(a.b.gya(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString(a.b.gyb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gyc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString(a.b.gyd(), resourceCulture);
            }
        }
        
        /// <summary>
        /// EVEN (gye), EVENT (gyf) and EVENTALARM (gyg) differ by only a letter or a suffix. Check
        /// the exact member at each call site, because any of the three compiles in place of
        /// another.
        /// </summary>
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString(a.b.gye(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString(a.b.gyf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString(a.b.gyg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString(a.b.gyh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Month and weekday entries such as FEB, JAN, JUL, JUN, MAR, MAY, MON and FRI are separate
        /// properties, placed by alphabetical position rather than calendar order. They are not an
        /// indexed table. Code that needs them in calendar order must arrange them itself.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString(a.b.gyi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gyj(), resourceCulture);
            }
        }
        
        /// <summary>
        /// FOR_ANALOG (gyk) and FOR_IP (gyl) are a pair of independent lookups. Neither property
        /// decides which applies, because each only returns its own text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString(a.b.gyk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString(a.b.gyl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString(a.b.gym(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString(a.b.gyn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString(a.b.gyo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(a.b.gyp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString(a.b.gyq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(a.b.gyr(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT and the GMT__ accessors that follow run from gys to gzy, one call per property. Most
        /// offsets appear twice, once plain and once with a trailing 1, for example GMT__0100 on
        /// gyt and GMT__01001 on gyu. The two are separate lookups, so editing the text of one
        /// leaves its partner unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString(a.b.gys(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter returns a label and does no time-zone arithmetic. Nothing here turns the
        /// digits in the member name into an offset or adjusts any time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString(a.b.gyt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString(a.b.gyu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString(a.b.gyv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString(a.b.gyw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString(a.b.gyx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString(a.b.gyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString(a.b.gyz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString(a.b.gza(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString(a.b.gzb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString(a.b.gzc(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__0430 has no trailing-1 partner, unlike most of its neighbours. GMT__0530,
        /// GMT__0545, GMT__0630, GMT__0930 and GMT__1300 are also single. Code that expects every
        /// offset as a pair will find no member for these.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString(a.b.gzd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString(a.b.gze(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString(a.b.gzf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString(a.b.gzg(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is single like GMT__0530 before it, so no GMT__05451 member exists to choose
        /// instead.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString(a.b.gzh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString(a.b.gzi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString(a.b.gzj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString(a.b.gzk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString(a.b.gzl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString(a.b.gzm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString(a.b.gzn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString(a.b.gzo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString(a.b.gzp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString(a.b.gzq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString(a.b.gzr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString(a.b.gzs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString(a.b.gzt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString(a.b.gzu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString(a.b.gzv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString(a.b.gzw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString(a.b.gzx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GMT__1300 ends the GMT run. The call sequence continues to gzz for GNU_SETTINGS and then
        /// rolls over to haa for GNUDIP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString(a.b.gzy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gzz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GNUDIP sits on haa, right after GNU_SETTINGS on gzz. The two names share a prefix but
        /// are separate entries with separate calls.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString(a.b.haa(), resourceCulture);
            }
        }
        
        /// <summary>
        /// GROUP_ALARM_ENABLE, GROUP_ALARMS and GROUPALARMIDX_ALARM_GROUP_ALARMS are three
        /// independent accessors on hab, hac and had. Reading one enables or lists nothing.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(a.b.hab(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString(a.b.hac(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The member name contains IDX, but the property takes no index and returns a single
        /// string. Any per-group value has to be combined by the caller after the lookup.
        /// </summary>
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString(a.b.had(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString(a.b.hae(), resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH (haf), MEDIUM (hck) and LOW (hcd) are separate properties. Nothing in this code
        /// links them as an ordered scale, so any ordering is up to the caller.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString(a.b.haf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString(a.b.hag(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns text only. No port number is read, parsed or stored here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString(a.b.hah(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(a.b.hai(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is separate from DAYLIGHT_SAVING on gxa. It is fetched on haj and does not
        /// depend on that property's value.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.haj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString(a.b.hak(), resourceCulture);
            }
        }
        
        /// <summary>
        /// INPUT, INPUT_MODE, INPUT_TYPE and INPUTS_AND_OUTPUTS_ are four lookups on hal through
        /// hao. The trailing underscore on the last one is part of its identifier and must be
        /// written exactly at call sites.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString(a.b.hal(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString(a.b.ham(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString(a.b.han(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(a.b.hao(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Three members here have nearly the same name and differ only in their underscores. They
        /// call hap, haq and har respectively. They are independent entries, so a text change made
        /// through one name does not reach the other two.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.hap(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(a.b.haq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.har(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the message accessors after it, through hbc, only supply text. None of
        /// them checks, parses or rejects any value.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(a.b.has(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in this member name belong to the identifier. The getter compares and parses
        /// no address.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(a.b.hat(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The numeric bounds in the name are not enforced by this getter. It returns the text from
        /// the hau lookup and nothing else.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(a.b.hau(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate entry from INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 on hba,
        /// even though both names mention the same bounds. Each has its own call.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(a.b.hav(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This member and the next differ only by TO_ in the name, and they call haw and hax.
        /// Choosing one over the other at a call site changes which stored text is shown.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(a.b.haw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(a.b.hax(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The INVALID_RANGE__ members ending in 0255 and 032 are separate lookups on hay and haz.
        /// The trailing digits in their names select nothing at run time.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(a.b.hay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString(a.b.haz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(a.b.hba(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This member and the one after it are the last of the message run, on hbb and hbc. Call
        /// sites must use the member names exactly as declared here.
        /// </summary>
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(a.b.hbb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(a.b.hbc(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP starts a run of IP-prefixed accessors on hbd through hbn. Each is a plain lookup that
        /// returns text and holds no address or camera state.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString(a.b.hbd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.hbe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.hbf(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The name mentions a camera number, but as with CAMERA_CAMERA_NUMBER the getter takes no
        /// argument and inserts nothing into the text from hbg.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.hbg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString(a.b.hbh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(a.b.hbi(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_IDX_COPY_TO_IP (hbj) and IP_IDX_COPY_TO_IP3 (hbk) are separate entries. The trailing
        /// 3 is part of the identifier, not a parameter.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(a.b.hbj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(a.b.hbk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// IP_SETTINGS (hbl) and IPSETTINGS (hbn) differ only by an underscore and are separate
        /// lookups. Using one in place of the other compiles but fetches different text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.hbl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This long composite name still maps to a single lookup on hbm. The getter splits or
        /// joins no parts of the returned text.
        /// </summary>
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.hbm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString(a.b.hbn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString(a.b.hbo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString(a.b.hbp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString(a.b.hbq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString(a.b.hbr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString(a.b.hbs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString(a.b.hbt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString(a.b.hbu(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LATCHED is a lookup on hbv and holds no latch state. Reading it any number of times
        /// returns text for the current resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString(a.b.hbv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString(a.b.hbw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString(a.b.hbx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LIVE (hby) and LIVERECORD (hbz) are distinct entries. The shared prefix does not make
        /// LIVERECORD a combination of LIVE with anything else.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString(a.b.hby(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString(a.b.hbz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOCAL_AUDIO (hca) and the long-named member after it (hcb) are separate lookups. Both
        /// are needed where both texts are shown.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(a.b.hca(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite its sentence-like name, this is a single lookup like the short ones. The length
        /// of the identifier has no bearing on the text returned, which depends only on the hcb
        /// name and resourceCulture.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(a.b.hcb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString(a.b.hcc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString(a.b.hcd(), resourceCulture);
            }
        }
        
        /// <summary>
        /// LOW (hcd) and LOW_LATENCY (hce) are independent entries. The second is not derived from
        /// the first.
        /// </summary>
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString(a.b.hce(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO (hcf) and MACROS (hcg) differ by one letter. DAY_MACRO and LINK_TO_MACRO, earlier
        /// on gwz and hbw, are further separate entries.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString(a.b.hcf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString(a.b.hcg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString(a.b.hch(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString(a.b.hci(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString(a.b.hcj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.hck(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.hcl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the counterpart of DDMMYYYY with its own call, hcm. Switching between the two at
        /// a call site changes only which text is fetched, not how any date is handled.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString(a.b.hcm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MODE on hcn is separate from INPUT_MODE on ham. The shorter name is not a general
        /// fallback for the longer one.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString(a.b.hcn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString(a.b.hco(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION (hcp) is a text lookup only. Reading it does no motion detection and touches no
        /// grid.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString(a.b.hcp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION_GRID is the last accessor in this part of Text_sv, and the a.b calls here end at
        /// hcq. Like every getter above, it returns the lookup result unchanged.
        /// </summary>
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString(a.b.hcq(), resourceCulture);
            }
        }
    }
}
