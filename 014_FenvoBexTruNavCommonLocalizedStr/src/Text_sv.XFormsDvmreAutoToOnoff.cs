/*
 * Exposes named display texts as static read-only properties. Each getter fetches its text on
 * demand by passing its own name as the key, together with the culture held in resourceCulture, to
 * ResourceManager.GetString. Nothing is stored in the class itself, so every read repeats the
 * lookup and reflects whatever culture resourceCulture holds at that moment. Callers need no
 * instance and no set order of calls, only that ResourceManager and resourceCulture are usable
 * when a property is read.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        /// <summary>
        /// Every getter here follows one pattern: the key literal is spelled exactly like the
        /// property name. The lookup goes only by that literal, so renaming the property alone
        /// keeps returning the same text, while editing the literal alone silently points the
        /// property at a different entry.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE {
            get {
                // The culture argument is read from resourceCulture on every call rather than
                // captured once, so the text follows that member's current value and nothing the
                // caller supplies.
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate key from AUTO_DISABLE. A shared prefix means nothing to the lookup,
        /// because each name is resolved as a whole string, so the two entries can hold unrelated
        /// texts.
        /// </summary>
        internal static string XFORMS_DVMRE__AUTO_DISABLE_NOW {
            get {
                // A caller that reads this in a loop pays for one lookup per read. Holding the
                // result in a local is cheaper, but that copy will not follow a later change of
                // resourceCulture.
                return ResourceManager.GetString("XFORMS_DVMRE__AUTO_DISABLE_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property only returns text and takes no arguments, so it has no part in storing or
        /// checking a host value; it supplies wording only.
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key. The literal must keep it, and removing it
        /// would look up a different, unrelated entry.
        /// </summary>
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BACKUP_NAME_SERVER_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and BUZZER_SETUP below are independent entries, so changing the wording of one
        /// never affects the other.
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter in this class, the returned string is handed back as is: no
        /// trimming, casing or formatting is applied here.
        /// </summary>
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__BUZZER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The camera group from here to CAMERAS consists of plain lookups. Nothing links them at
        /// run time, and each is fetched separately on each access.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_AGC", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key joins ENABLE and DISABLE with no separator, and the literal must match that
        /// exact spelling for the entry to be found.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_ENABLEDISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_PTZ_STATUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERA_TITLES_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no camera number. If the stored text needs a number inserted, the
        /// caller must do it, for example with string.Format, after reading this property.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAID_ALARM_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERAIDX_CAMERA and the three CAMERAIDX_ keys after it are four distinct entries.
        /// Reading one never loads or changes another.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        /// A plural and a singular form of a word would be two separate keys in this class; this
        /// entry resolves independently of any other camera key.
        /// </summary>
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because nothing is cached, reading this text again after resourceCulture has changed
        /// returns the entry for the new culture, not the one shown earlier.
        /// </summary>
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CHANGE_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CLEAR_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COMMUNICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// CONFIG and CONFIGURATION are different keys. The shorter name is not a prefix match for
        /// the longer one, since the lookup compares whole names.
        /// </summary>
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIG", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// This and the other mode words nearby are fetched on demand in the same way; none depends
        /// on another having been read first.
        /// </summary>
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__COVERT_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        /// This only supplies text. No date handling takes place in this class.
        /// </summary>
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_FORMAT_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DATE_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only a label comes back here. Nothing in this class parses or formats dates, so matching
        /// a date layout to this text is the caller's job.
        /// </summary>
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DDMMYY", resourceCulture);
            }
        }
        
        /// <summary>
        /// A short key like this is still matched exactly: DEL does not match DELETE or any other
        /// longer name.
        /// </summary>
        internal static string XFORMS_DVMRE__DEL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        /// DISABLE, DISABLE_ALL and DISABLE1 are three keys. The numeric suffix on DISABLE1 makes
        /// it a wholly separate entry, and a caller chooses which text it gets by choosing which
        /// property to read.
        /// </summary>
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        /// EDIT_SUBMACRO and the EDIT_SUBMACRO_IDX_SUBMACRO entry that follows are independent;
        /// reading the longer one does not combine them.
        /// </summary>
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }
        
        /// <summary>
        /// EMAIL and the four EMAIL_ keys after it are fetched one by one. The digits 1 and 2 in
        /// the later names are part of the keys, not indexes passed to the lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        /// ENABLE mirrors DISABLE: it has its own _ALL and numbered variants, each a separate entry
        /// fetched under its own name.
        /// </summary>
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns display text only. Any time value that goes with it is handled
        /// outside this class.
        /// </summary>
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__END_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        /// The language names here, FRENCH and GERMAN, are looked up with the same resourceCulture
        /// as every other entry. Nothing picks a different culture per language, so each comes back
        /// in the wording stored for the current culture.
        /// </summary>
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ENGLISH", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET", resourceCulture);
            }
        }
        
        /// <summary>
        /// ETHERNET_ADVANCED and ETHERNETADVANCED differ only by one underscore. They are two
        /// distinct keys, so editing the literal in either getter must keep its exact spelling.
        /// </summary>
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNET_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ETHERNETADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three EVENT_ASSOCIATED_CAMERA keys carry their digit in the name, so a caller picks
        /// one entry by choosing the property; no numeric argument selects among them.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled with RATEPPS run together, and the literal has to keep that spelling
        /// for the lookup to succeed.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENT_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTCAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key name carries IDX, but the property accepts no index. Whatever the stored text
        /// contains is returned unchanged.
        /// </summary>
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTIDX_EVENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EVENTTIMELAPSECAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__EXCLUSIVE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only fetches text and has no effect beyond the lookup.
        /// </summary>
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FACTORY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FREEZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRENCH", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is one of the separate day entries, with MON below. Each day's text is fetched
        /// under its own key, and no property derives one day's text from another.
        /// </summary>
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRI", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FRONT_PANEL_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only text is returned here; no audio setting is read or applied by this getter.
        /// </summary>
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__G711", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GATEWAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GERMAN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        /// The GMT series runs from here to GMT__12001. Some offsets have a twin whose key adds a
        /// trailing 1, for example GMT__0100 and GMT__01001, while GMT__0000, GMT__0430, GMT__0530,
        /// GMT__0630 and GMT__0930 have none. Each twin is a separate entry.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0000", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0100", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final 1 is part of this key, not a digit of the offset. Dropping it would return the
        /// text stored under GMT__0100 instead.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__01001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0200", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__02001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0300", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03001", resourceCulture);
            }
        }
        
        /// <summary>
        /// Half-hour keys such as GMT__0330 are spelled with the minutes directly after the hours,
        /// and they follow the same exact-match rule.
        /// </summary>
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0330", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__03301", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0400", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__04001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0430", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0500", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__05001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0530", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0600", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__06001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0630", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0700", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__07001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0800", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__08001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0900", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__09001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__0930", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1000", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__10001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1100", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__11001", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__1200", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__GMT__12001", resourceCulture);
            }
        }
        
        /// <summary>
        /// HIGH, HIGH_7, HIGH_8, HIGH_9 and HIGH1 are five separate keys. The number in each name
        /// only distinguishes the entry; the getter does not compute anything from it.
        /// </summary>
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_7", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_8", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH_9", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HIGH1", resourceCulture);
            }
        }
        
        /// <summary>
        /// HOUR and MINUTE further down are independent lookups, so nothing guarantees that their
        /// texts are read under the same resourceCulture value if it changes between the two reads.
        /// </summary>
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key begins with ID_, unlike the others here, and the literal must keep that prefix
        /// exactly.
        /// </summary>
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ID_DELETE_EVENT_DAYS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IMMEDIATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTERLEAVED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        /// The INVALID_ keys from here down name messages only. These getters perform no validation
        /// themselves: they return text, and the check that decides when to show it belongs to the
        /// caller.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the one above with a trailing 1. The two resolve to separate entries, so a
        /// caller gets one or the other depending on which property it names.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in this long key are part of the literal and must be copied exactly. Any
        /// difference makes the lookup miss the entry.
        /// </summary>
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767", resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns text only; it holds no address value.
        /// </summary>
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LANGUAGE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and LINK_TO_ALARM and LINK_TO_EVENT below are fetched with the same culture
        /// handling as everything else here, one lookup per read.
        /// </summary>
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LATCHED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LINK_TO_EVENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        /// LOCK is matched as a whole name. It is not confused with FRONT_PANEL_LOCK or
        /// KEYBOARD_LOCK_STATUS, which have their own getters.
        /// </summary>
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        /// MACRO, MACRO_LINK and MACRO_RECORD are three keys. Each getter fetches only the entry
        /// named in its own literal.
        /// </summary>
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_LINK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MACRO_RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTER_CLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MASTERSLAVE_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        /// The MEDIUM variants follow the same layout as the HIGH ones: a plain key, keys with _4,
        /// _5 and _6, and a key with a trailing 1, all fetched separately.
        /// </summary>
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_4", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_5", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM_6", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MEDIUM1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MINUTE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MMDDYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MON", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONFRI", resourceCulture);
            }
        }
        
        /// <summary>
        /// MONITOR_A and MONITOR_B differ only in their last letter, so a typo in either literal
        /// would point that property at the other entry.
        /// </summary>
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_A", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITOR_B", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONITORB_SVHS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MONSUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// MOTION_DETECTION and MOTION_DETECTION_TYPE are separate entries, and the longer key is
        /// not built from the shorter one.
        /// </summary>
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NAME_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        /// NCLOSED and NOPEN each have a twin with a trailing 1. All four are distinct keys, and
        /// the caller's choice of property decides which text appears.
        /// </summary>
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NCLOSED1", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        /// NO, NO1 and NO_OVERWRITE are three independent entries, looked up under their full
        /// names.
        /// </summary>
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
        
        /// <summary>
        /// NOTIFICATION and NOTIFICATIONS differ by one letter and are separate keys. The NOTIFY_
        /// keys that follow are likewise each fetched under their own literal.
        /// </summary>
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
        /// Only a label comes back here. The property neither stores nor checks a server address.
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
        
        /// <summary>
        /// OFF, OFF1, ON and ON1 form two pairs of twin keys, each resolved independently of its
        /// partner.
        /// </summary>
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
        
        /// <summary>
        /// The two ONCE_PER_ keys return text only. No schedule is computed or kept in this class.
        /// </summary>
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
        /// ONOFF is a separate key from ON and OFF. Reading it never combines those two entries.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONOFF", resourceCulture);
            }
        }
    }
}
