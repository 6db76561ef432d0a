/*
 * Exposes read-only static string properties that each fetch one localized text entry on demand.
 * Every getter makes a single call on a.b to obtain a resource name and passes that name, together
 * with resourceCulture, to ResourceManager.GetString, returning the result unchanged. No property
 * stores its result, so every read performs a fresh lookup and reflects the culture held in
 * resourceCulture at that moment. The properties share only those two members of the partial class
 * and never call one another, so they can be read in any order. The property identifier and the
 * looked-up name are separate values: renaming a property does not change which entry it fetches.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_es {
        
        /// <summary>
        /// The getter is the whole behavior of this property and of every one after it. It asks
        /// a.b.fzw() for the resource name, hands that name with resourceCulture to GetString, and
        /// returns whatever comes back. Nothing is cached, so if resourceCulture changes between
        /// two reads, the second read looks up text for the new culture.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                // If the resolved culture and its fallbacks hold no entry under the produced name,
                // GetString returns null, and this getter passes that null straight to the caller.
                // Code that assigns the value to UI text or calls string methods on it has to
                // allow for null.
                return ResourceManager.GetString(a.b.fzw(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every member here, this property has no setter. Its text can change only by editing
        /// the resource data behind its name or by changing resourceCulture before the read, never
        /// through this class.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                // No try/catch surrounds the lookup. When the standard ResourceManager cannot
                // locate any resource set at all, it throws instead of returning null, and that
                // exception passes uncaught to whoever read the property.
                return ResourceManager.GetString(a.b.fzx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter makes exactly one call on a.b and uses only its return value. Each property
        /// is therefore tied to the single a.b method named in its own getter, and the order in
        /// which properties are read has no effect on what any of them returns.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                // If a.b.fzy() ever produced null, GetString would throw ArgumentNullException
                // instead of returning text, because the name argument is passed through without
                // any check.
                return ResourceManager.GetString(a.b.fzy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString(a.b.fzz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next have near-identical identifiers, but they call different
        /// methods (gaa here, gab below). They therefore fetch two separate entries, and editing
        /// the text behind one leaves the other unchanged.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(a.b.gaa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(a.b.gab(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The string is returned exactly as stored. No trimming, casing or formatting is applied
        /// on the way out, so any change in displayed wording has to be made in the resource data.
        /// </summary>
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString(a.b.gac(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString(a.b.gad(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString(a.b.gae(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each numbered port label has its own lookup (gaf here, gag for the next). Adding a label
        /// for another port means adding a new property whose getter calls its own name source,
        /// plus an entry stored under that name.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString(a.b.gaf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString(a.b.gag(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The pre-event and post-event properties (gak and gah) are independent lookups. Neither
        /// value is derived from the other, even though they appear side by side in a form.
        /// </summary>
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString(a.b.gah(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString(a.b.gai(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(a.b.gaj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString(a.b.gak(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString(a.b.gal(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Network-related labels in this block are plain display strings. Reading them returns
        /// text only and neither reads nor changes any network setting.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString(a.b.gam(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString(a.b.gan(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString(a.b.gao(), resourceCulture);
            }
        }
        
        /// <summary>
        /// RECORD, RECORD_LOCK, RECORD_QUALITY, RECORD_RATE and RECORD_TIMER are five separate
        /// lookups (gap through gat). A shared prefix in their identifiers creates no link between
        /// their texts.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString(a.b.gap(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString(a.b.gaq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString(a.b.gar(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString(a.b.gas(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString(a.b.gat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gau(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter does no string formatting. If the stored text is meant to hold an inserted
        /// index or value, the caller has to substitute it after reading this property.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString(a.b.gav(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each read calls GetString again. A form that reads this label many times pays for a
        /// lookup each time, so a caller that needs a stable value across a culture switch should
        /// read it once and keep it.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString(a.b.gaw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gax(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString(a.b.gay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString(a.b.gaz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// RELAY_1 here and RELAY1 further down use different methods (gba and gbe). Even though
        /// their identifiers differ only by an underscore, they fetch distinct entries and may hold
        /// different text.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString(a.b.gba(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString(a.b.gbb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString(a.b.gbc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(a.b.gbd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString(a.b.gbe(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The open/closed labels for the two relays (gbf and gbi) are looked up separately.
        /// Updating the wording for one relay does not carry over to the other.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString(a.b.gbf(), resourceCulture);
            }
        }
        
        /// <summary>
        /// RELAY12 is its own entry (gbg). It is not built by joining the RELAY1 and RELAY2 texts,
        /// so a combined label has to be maintained on its own.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString(a.b.gbg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString(a.b.gbh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString(a.b.gbi(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The serial-interface labels here and below return only display text. Nothing in this
        /// class opens or configures a port.
        /// </summary>
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString(a.b.gbj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString(a.b.gbk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString(a.b.gbl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The day labels in this class (SAT, SATSUN, SUN, TUE, WED, THU and THUR) each call a
        /// different method. SATSUN is a separate entry rather than a concatenation of SAT and SUN.
        /// </summary>
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString(a.b.gbm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SATSUN {
            get {
                return ResourceManager.GetString(a.b.gbn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SCSI {
            get {
                return ResourceManager.GetString(a.b.gbo(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This returns only the label text. The action of selecting anything happens wherever the
        /// label is shown, not in this getter.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString(a.b.gbp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString(a.b.gbq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString(a.b.gbr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString(a.b.gbs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString(a.b.gbt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// SETUP_ACTIVE_ZONE and SETUP_ACTIVE_ZONES are distinct lookups (gbt and gbu), so singular
        /// and plural wording can be changed separately.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString(a.b.gbu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString(a.b.gbv(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier is used exactly as it is spelled. Callers reference it by this exact
        /// name, so correcting it would require updating every caller.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString(a.b.gbw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString(a.b.gbx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString(a.b.gby(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString(a.b.gbz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// STANDARD, STANDARD_1, STANDARD_2, STANDARD_3 and STANDARD1 map to five different methods
        /// (gbz through gcd). Which one a caller uses determines which stored text appears.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString(a.b.gca(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString(a.b.gcb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString(a.b.gcc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString(a.b.gcd(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in this identifier are only part of the name. This getter performs no date
        /// check and returns message text only, so no range is enforced by reading it.
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(a.b.gce(), resourceCulture);
            }
        }
        
        /// <summary>
        /// START_TIME, SYSTEM_DATE and SYSTEM_TIME return label text. None of them reads a clock or
        /// formats a date or time value.
        /// </summary>
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString(a.b.gcf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString(a.b.gcg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString(a.b.gch(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this label has no side effects beyond the resource lookup. That holds for every
        /// property in this class.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString(a.b.gci(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString(a.b.gcj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString(a.b.gck(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString(a.b.gcl(), resourceCulture);
            }
        }
        
        /// <summary>
        /// TARGET_SIZE is a text label only. The getter returns no number, so any size value has to
        /// come from elsewhere.
        /// </summary>
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString(a.b.gcm(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The unit words in identifiers such as TCP_INTERVAL_MINUTES and TIMEOUT_SEC play no part
        /// in the code. The getter returns the stored string and converts nothing.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString(a.b.gcn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            get {
                return ResourceManager.GetString(a.b.gco(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString(a.b.gcp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString(a.b.gcq(), resourceCulture);
            }
        }
        
        /// <summary>
        /// THU and THUR are separate entries (gcq and gcr). A short form and a longer form can
        /// therefore differ per culture without affecting each other.
        /// </summary>
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString(a.b.gcr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString(a.b.gcs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// TIME_FORMAT_SETUP, TIME_SETUP and TIME_ZONE each fetch their own text. The lookups never
        /// consult the system's time zone or format settings.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString(a.b.gct(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString(a.b.gcu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString(a.b.gcv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.gcw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString(a.b.gcx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// TIMELAPSE_RECORD_RATEPPS is looked up by the name from a.b.gcy(). The suffix on the
        /// identifier has no effect on which entry is read.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(a.b.gcy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString(a.b.gcz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString(a.b.gda(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString(a.b.gdb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString(a.b.gdc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString(a.b.gdd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString(a.b.gde(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other mode labels, this returns text only. Reading it never switches any mode.
        /// </summary>
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString(a.b.gdf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.gdg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString(a.b.gdh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(a.b.gdi(), resourceCulture);
            }
        }
        
        /// <summary>
        /// US2 and USA call different methods (gdj and gdk), so each has its own entry and may show
        /// different text.
        /// </summary>
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString(a.b.gdj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString(a.b.gdk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The three video-loss properties (gdl, gdm and gdn) are looked up independently. Their
        /// identifiers share a prefix but their values share nothing.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString(a.b.gdl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString(a.b.gdm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString(a.b.gdn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString(a.b.gdo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString(a.b.gdp(), resourceCulture);
            }
        }
        
        /// <summary>
        /// YES and YES1 use different methods (gdq and gdr). Callers get different entries
        /// depending on which property they read, even if the stored texts happen to match.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString(a.b.gdq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString(a.b.gdr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString(a.b.gds(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property begins a group with another identifier prefix, but the lookup works the
        /// same way: one a.b call for the name, one GetString call with resourceCulture.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString(a.b.gdt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString(a.b.gdu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString(a.b.gdv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString(a.b.gdw(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier uses a single underscore after its prefix, unlike its neighbors. Callers
        /// must use it exactly as written, and the spelling has no effect on the lookup.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString(a.b.gdx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This property and the next have overlapping identifiers but call gdy and gdz
        /// respectively. They fetch two distinct entries, so their texts must be kept in step by
        /// hand if they are meant to match.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(a.b.gdy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(a.b.gdz(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier is used exactly as it is spelled. Callers bind to this name, so
        /// correcting it would require updating every caller.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString(a.b.gea(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier ends right after its prefix. Because the lookup never derives anything
        /// from the identifier, it still fetches the single entry named by a.b.geb().
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString(a.b.geb(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Digits in these identifiers are not used by the code. The getter does no arithmetic and
        /// returns only whatever text is stored under the name from a.b.gec().
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
            get {
                return ResourceManager.GetString(a.b.gec(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString(a.b.ged(), resourceCulture);
            }
        }
        
        /// <summary>
        /// 12_HOUR and 24_HOUR are separate lookups (gee and geh). Choosing between them is the
        /// caller's decision; neither getter inspects any clock setting.
        /// </summary>
        internal static string XFORMS_SYMDEC16__12_HOUR {
            get {
                return ResourceManager.GetString(a.b.gee(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString(a.b.gef(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The ordinal labels 1ST, 2ND, 3RD and 4TH are each stored separately. The getters do not
        /// build ordinals from numbers, so each culture's form comes from its own entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__1ST {
            get {
                return ResourceManager.GetString(a.b.geg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString(a.b.geh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString(a.b.gei(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2CIF {
            get {
                return ResourceManager.GetString(a.b.gej(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString(a.b.gek(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString(a.b.gel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString(a.b.gem(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString(a.b.gen(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString(a.b.geo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString(a.b.gep(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString(a.b.geq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString(a.b.ger(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString(a.b.ges(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ADMIN returns a label only. Reading it grants or checks nothing.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString(a.b.geu(), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter only returns the message text. It does not change any password or connection
        /// setting; whatever the message tells the user to do happens elsewhere.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString(a.b.gev(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString(a.b.gew(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString(a.b.gex(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString(a.b.gey(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString(a.b.gez(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.gfa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString(a.b.gfb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString(a.b.gfc(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARM_OUT1 through ALARM_OUT4 are four independent lookups (gfd through gfg). Adding a
        /// fifth output label needs its own property and its own stored entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString(a.b.gfd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString(a.b.gfe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString(a.b.gff(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString(a.b.gfg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString(a.b.gfh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// ALARM_SERVER_1 and ALARM_SERVER_2 fetch separate entries (gfi and gfj), so their texts
        /// can be changed independently.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString(a.b.gfi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString(a.b.gfj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.gfk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString(a.b.gfl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString(a.b.gfm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString(a.b.gfn(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ANALOG_CAMERA_IDX_ALARM properties (gfo through gfr) are looked up separately.
        /// A change to one variant's wording does not affect the other three.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString(a.b.gfo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString(a.b.gfp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString(a.b.gfq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString(a.b.gfr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString(a.b.gfs(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four ANALOG_IDX_COPY_TO labels (gft through gfw) each call their own method. The
        /// getters do no copying; they supply display text only.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString(a.b.gft(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString(a.b.gfu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString(a.b.gfv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString(a.b.gfw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString(a.b.gfx(), resourceCulture);
            }
        }
        
        /// <summary>
        /// Month labels such as APR and AUG are resource strings, not derived from the culture's
        /// date format data. Each culture's abbreviation comes only from its stored entry.
        /// </summary>
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString(a.b.gfy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString(a.b.gfz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString(a.b.gga(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString(a.b.ggb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString(a.b.ggc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString(a.b.ggd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString(a.b.gge(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(a.b.ggf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString(a.b.ggg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString(a.b.ggh(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BAUD_RATE returns text only. No numeric rate is parsed or validated by this getter.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString(a.b.ggi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString(a.b.ggj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString(a.b.ggk(), resourceCulture);
            }
        }
        
        /// <summary>
        /// BUS, BUS_1 and BUS_2 are three separate entries (ggl, ggm and ggn). The numbered forms
        /// are not made by appending digits to the BUS text.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString(a.b.ggl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString(a.b.ggm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString(a.b.ggn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString(a.b.ggo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString(a.b.ggp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(a.b.ggq(), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier repeats a word, but that has no effect on the lookup, which depends only
        /// on the name returned by a.b.ggr().
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.ggr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(a.b.ggs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(a.b.ggt(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CAMERA_TITLE and CAMERA_TITLES are distinct lookups (ggt and ggu), so singular and
        /// plural wording are stored separately.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(a.b.ggu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.ggv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(a.b.ggw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString(a.b.ggx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString(a.b.ggy(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CIF and 2CIF (gej) are independent entries. Neither text is produced from the other.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString(a.b.ggz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString(a.b.gha(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString(a.b.ghb(), resourceCulture);
            }
        }
        
        /// <summary>
        /// CONTINUOUS works like every property above: it makes one a.b call for the name and one
        /// GetString call with resourceCulture, and returns null if the entry is missing.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString(a.b.ghc(), resourceCulture);
            }
        }
    }
}
