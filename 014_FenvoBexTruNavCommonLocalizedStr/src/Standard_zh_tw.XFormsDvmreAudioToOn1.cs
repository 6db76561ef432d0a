/*
 * Exposes a block of display strings for the partial class Standard_zh_tw as read-only static
 * properties. Every getter follows the same path: it calls its own a.b method, casts the result to
 * string, and passes that as the resource name, with the shared resourceCulture value, to
 * ResourceManager.GetString. Whatever that lookup returns is handed straight back to the caller.
 * No getter caches its result, so each read repeats the lookup and uses whatever resourceCulture
 * holds at that moment. The getters share only ResourceManager and resourceCulture and change
 * neither, so they can be read in any order.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_tw {
        
        /// <summary>
        /// The property name is what callers compile against, while the a.b call inside the getter
        /// decides which entry is fetched. The two can be changed apart: renaming the property
        /// breaks its callers, and changing the call silently changes the text they get.
        /// </summary>
        internal static string XFORMS_DVMRE__AUDIO_SETUP {
            get {
                // If a.b.fso() is typed as object, the cast is a runtime check that throws
                // InvalidCastException before GetString runs when the value is not a string. If it
                // already returns string, the cast changes nothing. Either way the text comes from
                // ResourceManager for resourceCulture, not from a field held here.
                return ResourceManager.GetString(((string)(a.b.fso())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses a.b.fsp() as its lookup name. XFORMS_DVMRE__EUR and XFORMS_DVMRE__NZ further down
        /// follow the same pattern with their own a.b calls, so each of the three returns an
        /// independent entry.
        /// </summary>
        internal static string XFORMS_DVMRE__AUS {
            get {
                return ResourceManager.GetString(((string)(a.b.fsp())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls a.b.fsq() again and repeats the GetString lookup. A caller that needs
        /// the text many times in a loop gets a fresh lookup on every access.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(((string)(a.b.fsq())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__AUTO_DISABLE and XFORMS_DVMRE__AUTO_DISABLE_NOW are separate properties.
        /// They use different lookups (a.b.fsr() and a.b.fss()), so one cannot stand in for the
        /// other.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fsr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                return ResourceManager.GetString(((string)(a.b.fss())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reads the entry named by a.b.fst(). It is unrelated in code to
        /// XFORMS_DVMRE__BACKUP_NAME_SERVER_ and XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS, which
        /// each make their own lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                return ResourceManager.GetString(((string)(a.b.fst())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the property name as callers use it. Dropping it
        /// would be a rename that breaks every reference. The lookup itself goes through a.b.fsu().
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            get {
                return ResourceManager.GetString(((string)(a.b.fsu())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__BUZZER, XFORMS_DVMRE__BUZZER_SETUP, XFORMS_DVMRE__GLOBAL_BUZZER and
        /// XFORMS_DVMRE__LIVE_ALARM_BUZZER each call a different a.b method. A change to one entry
        /// leaves the other three as they were.
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                return ResourceManager.GetString(((string)(a.b.fsv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fsw())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetches the entry named by a.b.fsx() under resourceCulture. Like every getter here it
        /// has no setter, so callers can only read it.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                return ResourceManager.GetString(((string)(a.b.fsx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fsy())), resourceCulture);
            }
        }
        
        /// <summary>
        /// A single property covering both words in its name. It is backed by a.b.fsz() and is
        /// separate from XFORMS_DVMRE__CAMERA_DISABLE, which uses a.b.fsy().
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fsz())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__CAMERA_PTZ and XFORMS_DVMRE__CAMERA_PTZ_STATUS use consecutive calls,
        /// a.b.fta() and a.b.ftb(). They are still two distinct names passed to GetString.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                return ResourceManager.GetString(((string)(a.b.fta())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString(((string)(a.b.ftb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.ftc())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__CAMERA_TITLES and XFORMS_DVMRE__CAMERA_TITLES_SETUP are looked up through
        /// a.b.ftd() and a.b.fte() respectively. Callers must pick the exact property whose text
        /// they want.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(((string)(a.b.ftd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fte())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the looked-up string as it is, doing no substitution or formatting.
        /// Any processing a caller applies to the text happens outside this class.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.ftf())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The XFORMS_DVMRE__CAMERAIDX_* properties from here to
        /// XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA each use their own a.b method (ftg, fth, fti,
        /// ftj). Their texts are fetched independently of one another.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.ftg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fth())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.fti())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.ftj())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.ftk(). Like its neighbours it reads ResourceManager and resourceCulture,
        /// both declared on Standard_zh_tw outside this block, and changes neither.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                return ResourceManager.GetString(((string)(a.b.ftk())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is resolved with resourceCulture rather than a culture the caller passes in.
        /// Every property here ignores the caller's context and follows that shared value.
        /// </summary>
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString(((string)(a.b.ftl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(((string)(a.b.ftm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString(((string)(a.b.ftn())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__CONFIG and XFORMS_DVMRE__CONFIGURATION are distinct lookups (a.b.fto() and
        /// a.b.ftp()). Merging them would change which entry existing callers receive.
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                return ResourceManager.GetString(((string)(a.b.fto())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString(((string)(a.b.ftp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                return ResourceManager.GetString(((string)(a.b.ftq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.ftr())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__DATE_FORMAT_SETUP and XFORMS_DVMRE__DATE_SETUP are fetched through
        /// a.b.fts() and a.b.ftt(). Two different names go to GetString even though the property
        /// names overlap.
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fts())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.ftt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAY {
            get {
                return ResourceManager.GetString(((string)(a.b.ftu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.ftv())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Uses a.b.ftw(). XFORMS_DVMRE__MMDDYY, defined later, uses a.b.fyk(), so each of the two
        /// reads its own entry.
        /// </summary>
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                return ResourceManager.GetString(((string)(a.b.ftw())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the entry for a.b.ftx(). The property name is kept exactly as callers use it.
        /// </summary>
        internal static string XFORMS_DVMRE__DEL {
            get {
                return ResourceManager.GetString(((string)(a.b.ftx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fty())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DHCP {
            get {
                return ResourceManager.GetString(((string)(a.b.ftz())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__DISABLE, XFORMS_DVMRE__DISABLE_ALL and XFORMS_DVMRE__DISABLE1 use
        /// a.b.fua(), a.b.fub() and a.b.fuc(). The numbered variant is its own lookup, not an
        /// alias, so its text may differ from the unnumbered one.
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fua())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                return ResourceManager.GetString(((string)(a.b.fub())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuc())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__EDIT_SUBMACRO uses a.b.fud(), and XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO
        /// just below uses a.b.fue(). Each is resolved on its own.
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString(((string)(a.b.fud())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString(((string)(a.b.fue())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__EMAIL and the four numbered XFORMS_DVMRE__EMAIL_DOMAIN and
        /// XFORMS_DVMRE__EMAIL_USER properties that follow each name a separate a.b method. Five
        /// reads make five lookups.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString(((string)(a.b.fuf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fug())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fui())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuj())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Pairs with XFORMS_DVMRE__DISABLE in the same way. The ENABLE, ENABLE_ALL,
        /// ENABLE_DETECTION and ENABLE1 properties each call a different a.b method (fuk, ful, fum,
        /// fun).
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.fuk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString(((string)(a.b.ful())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.fum())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fun())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString(((string)(a.b.fuo())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__ENGLISH, XFORMS_DVMRE__FRENCH and XFORMS_DVMRE__GERMAN are read through
        /// resourceCulture like everything else. The text they return depends on that culture, not
        /// on the language in the property name.
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                return ResourceManager.GetString(((string)(a.b.fup())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString(((string)(a.b.fuq())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__ETHERNET_ADVANCED (a.b.fur()) and XFORMS_DVMRE__ETHERNETADVANCED
        /// (a.b.fus()) differ only by an underscore in their names. They are two properties with
        /// two lookups, so replacing one with the other changes the entry fetched.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString(((string)(a.b.fur())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                return ResourceManager.GetString(((string)(a.b.fus())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString(((string)(a.b.fut())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA properties end in 1, 2 and 3 and call
        /// a.b.fuu(), a.b.fuv() and a.b.fuw(). The digit only separates the names; the getter does
        /// no arithmetic with it.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString(((string)(a.b.fuw())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched through a.b.fux(). The getter passes along whatever text the lookup returns
        /// without parsing any value out of it.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(((string)(a.b.fux())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.fuy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString(((string)(a.b.fuz())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__EVENTCAMERA and XFORMS_DVMRE__EVENTTIMELAPSECAMERA, two entries apart, use
        /// a.b.fva() and a.b.fvc(). They are not derived from one another.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.fva())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                return ResourceManager.GetString(((string)(a.b.fvb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.fvc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString(((string)(a.b.fvd())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fve(). Reading it only fetches text and has no effect on any settings.
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.fve())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString(((string)(a.b.fvf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString(((string)(a.b.fvg())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fvh(). XFORMS_DVMRE__MON, XFORMS_DVMRE__MONFRI and XFORMS_DVMRE__MONSUN
        /// later in the class each make their own separate lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString(((string)(a.b.fvh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(((string)(a.b.fvi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fvj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.fvk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString(((string)(a.b.fvl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString(((string)(a.b.fvn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString(((string)(a.b.fvo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(((string)(a.b.fvp())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Starts a run of XFORMS_DVMRE__GMT__ properties. Most of them come in pairs whose second
        /// name adds a trailing 1, each member with its own a.b call. For example,
        /// XFORMS_DVMRE__GMT__0100 calls a.b.fvr() and XFORMS_DVMRE__GMT__01001 calls a.b.fvs().
        /// Reading both makes two independent lookups that may return different text.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvq())), resourceCulture);
            }
        }
        
        /// <summary>
        /// First of the numbered pairs described above. This one uses a.b.fvr(), while its partner
        /// XFORMS_DVMRE__GMT__01001 just below uses a.b.fvs().
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvs())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvw())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__GMT__0330 and XFORMS_DVMRE__GMT__03301 follow the same paired pattern with
        /// a.b.fvx() and a.b.fvy().
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString(((string)(a.b.fvz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwa())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, XFORMS_DVMRE__GMT__0430 has no trailing-1 partner in this block.
        /// A caller looking for a paired name will not find one here.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwd())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__GMT__0530 and XFORMS_DVMRE__GMT__0630 further on also lack a trailing-1
        /// partner in this block. Each reads the single entry named by its own a.b call.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwe())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwn())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__GMT__0930 uses a.b.fwo() and is another half-hour name without a numbered
        /// partner here.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fws())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__GMT__1200 and XFORMS_DVMRE__GMT__12001 (a.b.fwt() and a.b.fwu()) are the
        /// last pair in the run. The paired pattern matches the one at XFORMS_DVMRE__GMT__0100.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwu())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__HIGH, XFORMS_DVMRE__HIGH_7, XFORMS_DVMRE__HIGH_8, XFORMS_DVMRE__HIGH_9 and
        /// XFORMS_DVMRE__HIGH1 are five distinct properties (a.b.fwv() to a.b.fwz()). The getter
        /// does not compute any level from the digits in these names.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString(((string)(a.b.fwv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                return ResourceManager.GetString(((string)(a.b.fww())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fwz())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fxa(). XFORMS_DVMRE__MINUTE and XFORMS_DVMRE__DAY use their own calls, so
        /// each unit label is fetched on its own.
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString(((string)(a.b.fxa())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Fetched through a.b.fxb(). The name is used exactly as it stands.
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                return ResourceManager.GetString(((string)(a.b.fxb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString(((string)(a.b.fxc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.fxd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString(((string)(a.b.fxe())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString(((string)(a.b.fxf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString(((string)(a.b.fxg())), resourceCulture);
            }
        }
        
        /// <summary>
        /// The XFORMS_DVMRE__INVALID_* properties here are plain lookups through a.b.fxh() to
        /// a.b.fxn(). They only return text and do no validation themselves. Each one ending in an
        /// extra 1 is a separate lookup from its shorter twin.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(((string)(a.b.fxj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxl())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the property name mentions a range. The getter checks no number and returns
        /// whatever GetString gives for a.b.fxm().
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxm())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fxn(). Digits in the property name are part of the identifier only;
        /// nothing in the getter reads or compares them.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                return ResourceManager.GetString(((string)(a.b.fxn())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fxo(). XFORMS_DVMRE__NETWORK_ADDRESS and the two NTP server properties
        /// further on are separate lookups that do not share this entry.
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(((string)(a.b.fxo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(((string)(a.b.fxp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.fxq())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fxr(). It is one option label among several, such as
        /// XFORMS_DVMRE__IMMEDIATE and XFORMS_DVMRE__CONTINUOUS, each fetched through a different
        /// a.b method.
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString(((string)(a.b.fxr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.fxs())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString(((string)(a.b.fxt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(((string)(a.b.fxu())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__LOCAL_USER_DOMAIN and XFORMS_DVMRE__LOCAL_USER_EMAIL are looked up with
        /// a.b.fxv() and a.b.fxw(). They are separate from the numbered EMAIL_DOMAIN and EMAIL_USER
        /// properties.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(((string)(a.b.fxv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(((string)(a.b.fxw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString(((string)(a.b.fxx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString(((string)(a.b.fxy())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__MACRO, XFORMS_DVMRE__MACRO_LINK and XFORMS_DVMRE__MACRO_RECORD call
        /// a.b.fxz(), a.b.fya() and a.b.fyb(). Each returns its own entry.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString(((string)(a.b.fxz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString(((string)(a.b.fya())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString(((string)(a.b.fyb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString(((string)(a.b.fyc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString(((string)(a.b.fyd())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Same shape as the HIGH group: XFORMS_DVMRE__MEDIUM, the _4, _5 and _6 variants, and
        /// XFORMS_DVMRE__MEDIUM1 are five independent lookups (a.b.fye() to a.b.fyi()).
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString(((string)(a.b.fye())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                return ResourceManager.GetString(((string)(a.b.fyf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString(((string)(a.b.fyg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString(((string)(a.b.fyh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fyi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString(((string)(a.b.fyj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                return ResourceManager.GetString(((string)(a.b.fyk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString(((string)(a.b.fyl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString(((string)(a.b.fym())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__MONITOR_A and XFORMS_DVMRE__MONITOR_B use a.b.fyn() and a.b.fyo().
        /// XFORMS_DVMRE__MONITORB_SVHS is a third, separate entry fetched through a.b.fyp().
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString(((string)(a.b.fyn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString(((string)(a.b.fyo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                return ResourceManager.GetString(((string)(a.b.fyp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString(((string)(a.b.fyq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.fyr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(((string)(a.b.fys())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString(((string)(a.b.fyt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString(((string)(a.b.fyu())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__NCLOSED and XFORMS_DVMRE__NCLOSED1 are fetched through a.b.fyv() and
        /// a.b.fyw(). As with the other trailing-1 pairs, callers must not assume the two texts
        /// match.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString(((string)(a.b.fyv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fyw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString(((string)(a.b.fyx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.fyy())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__NO (a.b.fyz()) and XFORMS_DVMRE__NO1 (a.b.fzb()) are separated by
        /// XFORMS_DVMRE__NO_OVERWRITE. The numbered one is therefore not the next call in sequence
        /// after the plain one.
        /// </summary>
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString(((string)(a.b.fyz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(((string)(a.b.fza())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fzb())), resourceCulture);
            }
        }
        
        /// <summary>
        /// Backed by a.b.fzc(). XFORMS_DVMRE__NONE, which comes next, uses a.b.fzd(), so each label
        /// is fetched through its own call.
        /// </summary>
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString(((string)(a.b.fzc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString(((string)(a.b.fzd())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__NOPEN and XFORMS_DVMRE__NOPEN1 (a.b.fze() and a.b.fzf()) mirror the
        /// NCLOSED pair above: two names and two separate lookups.
        /// </summary>
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString(((string)(a.b.fze())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fzf())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__NOTIFICATION and XFORMS_DVMRE__NOTIFICATIONS differ by one letter but call
        /// a.b.fzg() and a.b.fzh(). The XFORMS_DVMRE__NOTIFY_* properties that follow each add one
        /// more separate lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString(((string)(a.b.fzg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString(((string)(a.b.fzh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.fzi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(((string)(a.b.fzj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.fzk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(((string)(a.b.fzl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(((string)(a.b.fzm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(((string)(a.b.fzn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(((string)(a.b.fzo())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS and
        /// XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS use a.b.fzp() and a.b.fzq(). Both return
        /// label text only, not an address.
        /// </summary>
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString(((string)(a.b.fzp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString(((string)(a.b.fzq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString(((string)(a.b.fzr())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__OFF (a.b.fzs()) and XFORMS_DVMRE__OFF1 (a.b.fzt()) form another pair of
        /// independent lookups. Choosing the wrong one compiles but may show different text.
        /// </summary>
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString(((string)(a.b.fzs())), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString(((string)(a.b.fzt())), resourceCulture);
            }
        }
        
        /// <summary>
        /// XFORMS_DVMRE__ON uses a.b.fzu() and its numbered twin XFORMS_DVMRE__ON1 below uses
        /// a.b.fzv(). The same rule applies as for OFF and OFF1.
        /// </summary>
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString(((string)(a.b.fzu())), resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__ON1 {
            get {
                // Last getter of the block. Like every getter above, it returns the GetString
                // result for its a.b name and resourceCulture without holding on to it.
                return ResourceManager.GetString(((string)(a.b.fzv())), resourceCulture);
            }
        }
    }
}
