namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_cs {
        
        /// <summary>
        ///   Looks up a localized string similar to PARAMETERS/SETUP.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            // The lookup is repeated on every read rather than cached here. A culture change takes
            // effect on the next access, and ResourceManager keeps its own per-culture resource
            // sets, so repeated reads do not reload the file.
            get {
                // Each getter passes resourceCulture, which may be null. In that case
                // ResourceManager resolves against the current UI culture, falling back through
                // parent cultures to the neutral resources. GetString returns null when no culture
                // in that chain holds the key, so callers that concatenate or measure the text
                // must tolerate null.
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback buzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT_SELECT {
            // This key shows the same text as the plain port key, but it is a separate key so that
            // the two labels can be translated differently. Merging them would force one wording
            // on both screens.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port1 baud rate.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port2 baud rate.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            // The two baud-rate keys map to ports 1 and 2. No key exists for any other port
            // number.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POST event duration (s).
        /// </summary>
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWERUP disable.
        /// </summary>
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRE-ALARM duration (s).
        /// </summary>
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            // The unit is shown in the text as seconds. Anything that converts the value for
            // display must keep it in seconds to match the label.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRE event duration (s).
        /// </summary>
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Presets.
        /// </summary>
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary host.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary name server.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QuickWave setup.
        /// </summary>
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Lock.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record quality.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record rate.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD TIMER.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD TIMER SETTINGS.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD_TIMERIDX_RECORD_TIMER.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            // The stored text here is itself a key-like token. Any code that tests the returned
            // value by comparing it to this token depends on the resource file keeping it
            // unchanged.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD MODE.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORDMODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to REGIONAL SETTINGS.
        /// </summary>
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REGIONAL_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY CONFIGURATION.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY OUTPUT.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1 {
            // Relay 1 has both a spaced key and an unspaced key. Each form looks up its own name,
            // so the two must be kept apart.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay1 open/closed.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay12.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            // Despite the name, this key is a single entry in its own right, not a joined form of
            // the relay 1 and relay 2 keys.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay2 open/closed.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-232.
        /// </summary>
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RS-485.
        /// </summary>
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS485", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RUS.
        /// </summary>
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAT.
        /// </summary>
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAT/SUN.
        /// </summary>
        internal static string XFORMS_DVMRE__SATSUN {
            // This is a combined weekend label and is separate from the single-day keys for
            // Saturday and Sunday.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SATSUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SCSI.
        /// </summary>
        internal static string XFORMS_DVMRE__SCSI {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SCSI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select format.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequencing.
        /// </summary>
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Up Active Zone.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Up Active Zones.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signal Gain.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIGNAL GAIN SETUP.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            // The key spells setup with a double T. It has to stay that way, because the resource
            // entry and any form referencing it use this exact spelling.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP port.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP server.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STANDARD.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STANDARD 1.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STANDARD 2.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STANDARD3.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_3 {
            // Unlike STANDARD 1 and STANDARD 2, the text has no space before the digit. The key
            // name alone does not show this, so check the resource value before relying on the
            // display spacing.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard1.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD1 {
            // This entry is distinct from STANDARD_1, which has a space and an underscore in its
            // name. The two keys are looked up separately and must not be merged by name.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date must between 1/1/2000 to 12/31/2069.
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            // The accepted range is written into both the key and the text: 1 January 2000 to 31
            // December 2069. If the validation range changes, this message and its key name must
            // change with it, or the screen will show limits the check does not use.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STATUS.
        /// </summary>
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBMACRO_IDX_SUBMACRO.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            // The text has the same key-like form as the record timer entry, so the same
            // dependency on exact stored text applies.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subnet mask.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBNET_MASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUN.
        /// </summary>
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System date.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System time.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TARGET SIZE.
        /// </summary>
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP interval minutes.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP MTU size.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            // The text is a label only. Any limits on the MTU value are enforced elsewhere, not by
            // this lookup.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_MTU_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TCP/IP.
        /// </summary>
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCPIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THU.
        /// </summary>
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to THUR.
        /// </summary>
        internal static string XFORMS_DVMRE__THUR {
            // Both a three-letter and a four-letter Thursday key exist. Callers that pick a
            // weekday abbreviation by key must use the one their layout expects.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME FORMAT/SETUP.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_FORMAT_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME SETUP.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time zone.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timed Macro Start.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System date.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE {
            // This shares its text with the system date key but is looked up under its own name,
            // so the two can diverge per language.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timedate display.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time lapse record rate (PPS).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            // The key joins RATE and PPS with no separator, matching how the resource entry is
            // named.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timelapse camera.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout (s).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TITLE/DISPLAY.
        /// </summary>
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TITLE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRANSPARENT.
        /// </summary>
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TUE.
        /// </summary>
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turbo Delete Mode.
        /// </summary>
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twice per day.
        /// </summary>
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock.
        /// </summary>
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update interval.
        /// </summary>
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US 2.
        /// </summary>
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__US2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA.
        /// </summary>
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VIDEO LOSS ACTION.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video loss action setup.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video loss buzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WED.
        /// </summary>
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WRITE_ONCE.
        /// </summary>
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes1.
        /// </summary>
        internal static string XFORMS_DVMRE__YES1 {
            // This is a separate key from the plain yes key, so each can be translated on its own
            // even though the English text is close.
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YYMMDD.
        /// </summary>
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Video.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hidden Camera.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__HIDDEN_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Video.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter Pen Only.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            // This key has a single underscore after the prefix, unlike its neighbours with double
            // underscores. That separator is part of the exact name.
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XFORMS_MPEGSETTINGSXML:OFF.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                // The key repeats its own prefix, and the stored text is the other key's name
                // joined by a colon. It is a distinct entry from the plain OFF key, so lookups
                // must use whichever spelling the form requests.
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter correct value.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            // The key spells required as REQURIED. Correcting the spelling here alone would break
            // the lookup, because the resource name must match.
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            // This key ends right after the double underscore, so it differs from its neighbours
            // only by lacking a suffix. It must stay spelled exactly as in the resource file,
            // because GetString matches names exactly by default and a near-miss yields null
            // rather than an error.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
            // The numbers in these duration keys are fixed choices, not values the code formats at
            // run time. Offering a new duration needs both a new resource entry and a new
            // property.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__0_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 11 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__11_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 12 HOUR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__12_HOUR {
            // This key and the 24 HOUR key serve as a pair of display-format options. Each needs
            // its own translated entry.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__12_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 16 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__16_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1ST.
        /// </summary>
        internal static string XFORMS_SYMDEC16__1ST {
            // The ordinal keys 1ST to 4TH are separate entries, and no ordinal is generated from a
            // number.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__1ST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24 HOUR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__24_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 27 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__27_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2CIF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__2CIF {
            // This sits beside the CIF key. The stored text is a format label that translations
            // may keep as it is.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2ND.
        /// </summary>
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2ND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3RD.
        /// </summary>
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__3RD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4TH.
        /// </summary>
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__4TH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__5_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 55 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__55_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 83 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__83_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACTI_20.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust video.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADJUST_VIDEO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADMIN.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADMIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to After changing this value, you must also change the Password in the Device Connection Tab.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            // The stored message ties this field to the password on the device connection tab.
            // Translations must keep that cross-reference, because the message is the only place
            // it is stated.
            get {
                // The key is split across two literals only for line length. The compiler joins
                // them into one constant, so the lookup uses the full name exactly as it appears
                // in the resource file. Any edit must keep both halves so that, joined, they still
                // match that name character for character.
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_" +
                        "DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Config.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM_IDX_TRIGGER_ANALOG.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            // The returned text has the shape of an identifier rather than a label. Renaming the
            // key without updating the resource entry breaks the lookup silently, because
            // GetString returns null instead of throwing.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm input.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM INPUTS AND OUTPUTS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM_MINUTES.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            // The stored text is in upper-case identifier style, so it looks like a key name and
            // not a label.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm only.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm out1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            // The alarm outputs run from 1 to 4, one key each. A fifth output needs its own entry.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm out2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm out3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm out4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm port.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm server 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            // Only two alarm server keys exist, numbered 1 and 2.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm server 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARMIDX_ALARM_INPUTS_OUTPUTS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            // The text is identifier-like in the same way as the alarm-index entries above.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All light off.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            // The key is plural while the stored text is singular. The lookup uses only the key,
            // so a wording fix belongs in the resource file, not in the key.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Always.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_CAMERA_IDX_ALARM_ANALOG1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            // This is one of four sibling keys that differ only in an IP marker and a trailing
            // digit, 1 or 2. Any form that builds the name from an index must produce one of
            // exactly these spellings.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_CAMERA_IDX_ALARM_ANALOG2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERAS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_IDX_COPY_TO_ANALOG1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            // This is one of four copy-target keys, two analog and two IP, numbered 1 and 2.
            // Adding a third target needs a new resource entry and a new property.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_IDX_COPY_TO_ANALOG2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_IDX_COPY_TO_IP1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG_IDX_COPY_TO_IP2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to APR.
        /// </summary>
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Archive.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUDIO OUTPUT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUG.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUSTRALIA.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Connect.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto delete mode.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Gain Control.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bandwidth limit.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baud rate.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BAXNET.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Brightness.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bus 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BUS2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_2 {
            // The key uses an underscore before the digit while the text has none. The lookup
            // depends on the key, so only the key's spelling must match the resource file.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA alarms.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera camera number.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Id (Network Streaming Camera).
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAMERA TITLE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Titles.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera type settings.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            // The key is plural while the text is singular. It is distinct from the camera type
            // settings key just above.
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera visible.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cameras.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear all.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTINUOUS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contrast.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTRAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COPY NOW.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COPY SETTINGS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy to.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COVERT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COVERT", resourceCulture);
            }
        }
    }
}
