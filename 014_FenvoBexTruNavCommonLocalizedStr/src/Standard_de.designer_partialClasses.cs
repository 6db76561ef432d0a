namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CONTRAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                // Every property in this class follows the same pattern. The resource key comes
                // from a call on a.b rather than a string literal, so renaming the property does
                // not change which entry is read. The text is looked up on every access and never
                // cached here. ResourceManager.GetString returns null when no entry with that key
                // exists in the German set or in any fallback culture, so callers that place the
                // text in a control must tolerate null.
                return ResourceManager.GetString(a.b.ghd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__COPY_NOW.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                // The lookup passes resourceCulture explicitly. When resourceCulture is null,
                // ResourceManager uses the thread's current UI culture instead. A missing German
                // entry falls back to the parent and then the neutral resources, so an
                // untranslated key still returns text rather than throwing.
                return ResourceManager.GetString(a.b.ghe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__COPY_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                // Each key is read through its own accessor on a.b, one accessor per property. Two
                // properties must not be pointed at the same accessor, because each label would
                // then show the other's text.
                return ResourceManager.GetString(a.b.ghf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__COPY_TO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString(a.b.ghg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__COVERT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString(a.b.ghh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CTRL_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString(a.b.ghi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CURRENCY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString(a.b.ghj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CURRENT_DATE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString(a.b.ghk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CURRENT_TIME.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString(a.b.ghl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CURRENT_TIMEDATE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.ghm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CUSTOM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString(a.b.ghn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__CUSTOM_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gho(), resourceCulture);
            }
        }

        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__D1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                // D1 is used as it stands. Its text comes only from the entry that a.b.ghp()
                // selects.
                return ResourceManager.GetString(a.b.ghp(), resourceCulture);
            }
        }

        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DATA_BITS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString(a.b.ghq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DATE_FORMAT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString(a.b.ghr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DATE_TIME.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString(a.b.ghs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DAYLIGHT_SAVING.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.ght(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DDMMYYYY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                // DDMMYYYY and MMDDYYYY (further down) are separate entries. The order of day and
                // month is fixed by which property the caller chooses, not by anything computed
                // here.
                return ResourceManager.GetString(a.b.ghu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEC {
            get {
                // DEC is one of the month names. Like JAN, FEB, MAR, MAY, JUN, JUL, OCT and NOV,
                // it is a separate entry with its own accessor. This class does not order the
                // months; any list built from them gets its order from the caller.
                return ResourceManager.GetString(a.b.ghv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DEVICE_ADDRESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.ghw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DHCP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString(a.b.ghx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DIGIPLEX.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString(a.b.ghy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISABLED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString(a.b.ghz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISK_FAILURE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString(a.b.gia(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISK_FULL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString(a.b.gib(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISK_MAINTENANCE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(a.b.gic(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISK_TOOLS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString(a.b.gid(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISPLAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString(a.b.gie(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DISPLAY_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gif(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DNS_1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString(a.b.gig(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DNS_2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString(a.b.gih(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DNS_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gii(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DURATIONS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString(a.b.gij(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DWELL_MON_A.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString(a.b.gik(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DWELL_MON_B.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString(a.b.gil(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__DYNDNS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString(a.b.gim(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EMAIL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString(a.b.gin(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EMAIL_1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString(a.b.gio(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EMAIL_2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString(a.b.gip(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EMAIL_3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString(a.b.giq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EMAIL_SETUP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(a.b.gir(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__ENABLE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString(a.b.gis(), resourceCulture);
            }
        }

        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__END_ON.
        /// </summary>
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString(a.b.git(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__ENGLISH.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString(a.b.giu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__ETHERNET.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString(a.b.giv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__ETHERNET_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.giw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EUROPE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString(a.b.gix(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EVEN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString(a.b.giy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EVENT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString(a.b.giz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__EVENTALARM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString(a.b.gja(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FAN_FAIL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString(a.b.gjb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FEB.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString(a.b.gjc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FLOW_CONTROL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gjd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FOR_ANALOG.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString(a.b.gje(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FOR_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString(a.b.gjf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FRI.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                // FRI and MON are weekday names stored as separate entries. Nothing here ties them
                // to a DayOfWeek value.
                return ResourceManager.GetString(a.b.gjg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FROM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString(a.b.gjh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FRONT_PANEL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString(a.b.gji(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__FSCRN_ALARM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString(a.b.gjj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GATEWAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString(a.b.gjk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GE_CAMPLUS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(a.b.gjl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString(a.b.gjm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0100.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                // GMT__0100 and GMT__01001 are distinct properties with distinct accessors (gjn
                // and gjo). They are separate resource entries, even though their names differ
                // only by a trailing digit, so neither can be dropped in favour of the other
                // without changing which text a caller gets.
                return ResourceManager.GetString(a.b.gjn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__01001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                // This is the second entry of the 01:00 pair. The same one-to-one pairing of
                // accessors holds for 02:00 through 12:00 and for 03:30. For 04:30, 05:30, 05:45,
                // 06:30, 09:30 and 13:00 only one entry is defined here.
                return ResourceManager.GetString(a.b.gjo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0200.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString(a.b.gjp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__02001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString(a.b.gjq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0300.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString(a.b.gjr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__03001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString(a.b.gjs(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0330.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                // GMT__0330 and GMT__03301 form one of the half-hour pairs. The offset in the name
                // is part of the property name only; no time arithmetic is done in this class.
                return ResourceManager.GetString(a.b.gjt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__03301.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString(a.b.gju(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0400.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString(a.b.gjv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__04001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString(a.b.gjw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0430.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString(a.b.gjx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0500.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString(a.b.gjy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__05001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString(a.b.gjz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0530.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString(a.b.gka(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0545.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                // GMT__0545 is the only quarter-hour offset defined in this block. Like every
                // other offset name, it returns text and carries no numeric offset.
                return ResourceManager.GetString(a.b.gkb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0600.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString(a.b.gkc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__06001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString(a.b.gkd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0630.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString(a.b.gke(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0700.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString(a.b.gkf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__07001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString(a.b.gkg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0800.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString(a.b.gkh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__08001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString(a.b.gki(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0900.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString(a.b.gkj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__09001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString(a.b.gkk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__0930.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString(a.b.gkl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__1000.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString(a.b.gkm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__10001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString(a.b.gkn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__1100.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString(a.b.gko(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__11001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString(a.b.gkp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__1200.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString(a.b.gkq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__12001.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString(a.b.gkr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GMT__1300.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                // GMT__1300 has no companion property ending in 1. It is the last offset in this
                // sequence.
                return ResourceManager.GetString(a.b.gks(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GNU_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gkt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__GNUDIP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString(a.b.gku(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__HARDWARE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString(a.b.gkv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__HIGH.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString(a.b.gkw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__HOST_NAME.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString(a.b.gkx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__HTTP_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString(a.b.gky(), resourceCulture);
            }
        }

        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IMAGE_STABILIZATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(a.b.gkz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.gla(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INDICATOR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString(a.b.glb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INPUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString(a.b.glc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INPUT_MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString(a.b.gld(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INPUT_SELECT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString(a.b.gle(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INPUT_TYPE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString(a.b.glf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(a.b.glg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                // There are four properties whose names differ only in underscores around the same
                // invalid-characters message. They read four different accessors (glh, gli, glj,
                // glk), so each is its own resource entry. Callers may reference any one of them,
                // and merging them would change the key that the caller reads.
                return ResourceManager.GetString(a.b.glh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.gli(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(a.b.glj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.glk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                // The validation-message properties only return message text. The checks they
                // describe are not performed here, so changing a message does not change what
                // input is accepted.
                return ResourceManager.GetString(a.b.glm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                // The 255255255255 in the name reflects the dotted-quad form the message refers
                // to. The property itself parses and validates nothing.
                return ResourceManager.GetString(a.b.gln(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                // The range 0 to 999 appears only in the name and message. Any limit enforced on
                // input lives in the calling code, and the two must be kept in step by hand.
                return ResourceManager.GetString(a.b.glo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                // The properties ending in 032767, 102432767 and 1024_TO_32767 each read a
                // separate accessor (glp, glr and glq). They return different entries even where
                // the ranges they name coincide.
                return ResourceManager.GetString(a.b.glp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                // This message names a lower bound of 1024 and an upper bound of 32767. The bounds
                // are text only and are not enforced in this class.
                return ResourceManager.GetString(a.b.glq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(a.b.glr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                // The properties ending in 0255 and 0_TO_255 are separate entries read through gls
                // and glu respectively.
                return ResourceManager.GetString(a.b.gls(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                // This message names a range of 0 to 32767. Its entry is separate from those of
                // the similarly named properties ending in 032767 and 102432767.
                return ResourceManager.GetString(a.b.glt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(a.b.glu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8.
        /// </summary>
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                // The 5 to 8 range appears only in this message text. This class does not check
                // any value against it.
                return ResourceManager.GetString(a.b.glv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString(a.b.glw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_ADDRESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.glx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_ADVANCED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.gly(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString(a.b.glz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.gma(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(a.b.gmb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString(a.b.gmc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_CAMERAS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString(a.b.gmd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                // IP_IDX_COPY_TO_IP and IP_IDX_COPY_TO_IP3 are separate entries read through gme
                // and gmf. The trailing 3 selects a different key, not a variant of the same text.
                return ResourceManager.GetString(a.b.gme(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(a.b.gmf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IP_SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gmg(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.gmh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__IPSETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString(a.b.gmi(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__JAN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString(a.b.gmj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__JUL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString(a.b.gmk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__JUN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString(a.b.gml(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__KALATEL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString(a.b.gmm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LANGUAGE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString(a.b.gmn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString(a.b.gmo(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LATCHED.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString(a.b.gmp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LISTEN_PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString(a.b.gmq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LIVE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString(a.b.gmr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LIVERECORD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString(a.b.gms(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LOCAL_AUDIO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(a.b.gmt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                // This is the longest property name in the class. It still maps to a single
                // accessor, gmu, and returns the whole explanatory sentence as one resource entry.
                return ResourceManager.GetString(a.b.gmu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LOCKOUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString(a.b.gmv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LOW.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString(a.b.gmw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__LOW_LATENCY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString(a.b.gmx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString(a.b.gmy(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                // MACRO_ID_CBO_MACRO and MACRO_ID_IP_CBO_MACRO read separate entries, through gmz
                // and gna.
                return ResourceManager.GetString(a.b.gmz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString(a.b.gna(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MACROS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString(a.b.gnb(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MANAGER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString(a.b.gnc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MAR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString(a.b.gnd(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MAY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString(a.b.gne(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MEDIUM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.gnf(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MENU_ACCESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.gng(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MMDDYYYY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                // MMDDYYYY is the counterpart of DDMMYYYY. Which of the two a caller uses decides
                // the displayed order label.
                return ResourceManager.GetString(a.b.gnh(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString(a.b.gni(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MON.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString(a.b.gnj(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MOTION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString(a.b.gnk(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MOTION_GRID.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString(a.b.gnl(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MTU_SIZE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString(a.b.gnm(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MULTICAST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString(a.b.gnn(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__MULTICAST_ONLY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString(a.b.gno(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NAME_SERVICE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString(a.b.gnp(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString(a.b.gnq(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NET_FAILURE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString(a.b.gnr(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NETWORK.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString(a.b.gns(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NETWORK_NOTIFICATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.gnt(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NEVER.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString(a.b.gnu(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NEW_ZEALAND_.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                // The trailing underscore in NEW_ZEALAND_ is part of the property name. Callers
                // must use the name exactly as written.
                return ResourceManager.GetString(a.b.gnv(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NO.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString(a.b.gnw(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NO_OVERWRITE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.gnx(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NONE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString(a.b.gny(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NORTH_AMERICA.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString(a.b.gnz(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NOTIFICATION.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.goa(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NOTIFICATION_SETUP.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString(a.b.gob(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NOV.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString(a.b.goc(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NTP_SERVER_1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString(a.b.god(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NTP_SERVER_2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString(a.b.goe(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                // NTP_UPDATE_INTERVEL is used as named. The property returns only the label text;
                // no interval value is stored or checked here.
                return ResourceManager.GetString(a.b.gof(), resourceCulture);
            }
        }
        
        /// <summary>
        ///   Return value string for XFORMS_SYMDEC16__OCT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                // OCT is the last property in this part of the class. It reads its entry through
                // gog in the same way as the other month names.
                return ResourceManager.GetString(a.b.gog(), resourceCulture);
            }
        }
    }
}
