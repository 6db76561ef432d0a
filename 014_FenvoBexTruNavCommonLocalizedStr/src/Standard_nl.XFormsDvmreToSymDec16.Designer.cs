namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_nl {

        /// <summary>
        ///   Looks up a localized string similar to Eenmaal per &lt;b&gt;dag&lt;/b&gt;.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eenmaal per &lt;b&gt;uur&lt;/b&gt;.
        /// </summary>
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONCE_PER_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to on/off.
        /// </summary>
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__ONOFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to of.
        /// </summary>
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__OR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameter instelling.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETER_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Parameters instelling.
        /// </summary>
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PARAMETERS_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opnieuw afspelen zoemer.
        /// </summary>
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PLAYBACK_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Haven.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Selecteer poort.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT_SELECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poort 1 baud snelheid.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT1BAUDRATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Poort 2 baud snelheid.
        /// </summary>
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PORT2BAUDRATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijdens postevent tijdsduur (sec).
        /// </summary>
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POSTEVENTDURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opschakenstoring van video.
        /// </summary>
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__POWERUP_DISABLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarms na bedrijfsduur.
        /// </summary>
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRE_ALARM_DURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijdens preevent tijdsduur (sec).
        /// </summary>
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vooringestelde.
        /// </summary>
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Host.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Primair naam server.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to QuickWAVE instelling.
        /// </summary>
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__QUICKWAVE_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Record.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vergrendelopnametoestemming.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opname kwaliteit.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opname tarief.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_RATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opname timer.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Opname timer IDX.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMER_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Record timer.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Record modus.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORDMODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Regionale instellingen.
        /// </summary>
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REGIONAL_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Afwijzen.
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
        ///   Looks up a localized string similar to Relais 1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relais 2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relay configuratie.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_CONFIGURATION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relay uitgang.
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
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relay 1 open/gesloten.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relay1/2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relais2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Relay 2 open/gesloten.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2_OPENCLOSED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RS232.
        /// </summary>
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS232", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RS485.
        /// </summary>
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RS485", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rus.
        /// </summary>
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Za(i).
        /// </summary>
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zaterdag.
        /// </summary>
        internal static string XFORMS_DVMRE__SATSUN {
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
        ///   Looks up a localized string similar to Alle selecteren.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Selecteer formaat.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Gevoeligheid.
        /// </summary>
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sequentiële.
        /// </summary>
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Active zone instellen.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Actieve zones instellen.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Signaalversterker.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Instelling Signaal versterking.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SMTP poort.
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
        ///   Looks up a localized string similar to Standaard.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standaard 1.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standaard 2.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standaard 3.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Standaard1.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datum moet liggen tussen 1-1-2000 tot 12-31-2069.
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eerste record tijd.
        /// </summary>
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Toestand.
        /// </summary>
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STATUS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sub macro IDX.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Subnetmasker.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBNET_MASK", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Son.
        /// </summary>
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Systeem datum.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Systeem tijd.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_TIME", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Doelgrootte.
        /// </summary>
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TARGET_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijd interval (minuten).
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TCPIP MTU grootte.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_MTU_SIZE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TCPIP.
        /// </summary>
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCPIP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Do.
        /// </summary>
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THU", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Donderdag.
        /// </summary>
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijd opmaak Instellingen.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_FORMAT_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijd instelling.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijdszone.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Getimede Macro Start.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to tijd/datum.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijd &amp; Datum weergave.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijdspanne record-tarief (fps).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tijdspanne camera.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time-out.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Timeout (seconden).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Titel weergave.
        /// </summary>
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TITLE_DISPLAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Doorzichtig.
        /// </summary>
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TRANSPARENT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Di.
        /// </summary>
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TUE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Turbo verwijder modus.
        /// </summary>
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Twee keer per &lt;b&gt;dag&lt;/b&gt;.
        /// </summary>
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ontgrendel.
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
        ///   Looks up a localized string similar to Nee2.
        /// </summary>
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__US2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nee.
        /// </summary>
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__USA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video verlies actie.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videoverlies actie instelling.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video verliesbuzzer.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to We.
        /// </summary>
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eenmaal.
        /// </summary>
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ja.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ja.
        /// </summary>
        internal static string XFORMS_DVMRE__YES1 {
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
        ///   Looks up a localized string similar to Video sluiten.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__CLOSE_VIDEO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to fout.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__ERROR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Verborgene Kamera.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__HIDDEN_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to video openen.
        /// </summary>
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID__SHOW_VIDEO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Weet u zeker dat u video wilt openen voor{0} het huidige macro-systeem niet kan worden gecontroleerd, als u video activeert voor dit systeem wordt het {0}macro op het systeem automatisch uitgevoerd, wilt u video activeren voor dit systeem?.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to uit.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to XFORMS_MPEGSETTINGSXML__OFF.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Is vereist.
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to &lt;.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 0 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__0_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 11 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__11_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 12 uur.
        /// </summary>
        internal static string XFORMS_SYMDEC16__12_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__12_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 16 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__16_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 1e.
        /// </summary>
        internal static string XFORMS_SYMDEC16__1ST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__1ST", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 24 uur.
        /// </summary>
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__24_HOUR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 27 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__27_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2CIF (704x576).
        /// </summary>
        internal static string XFORMS_SYMDEC16__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2CIF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 2e.
        /// </summary>
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__2ND", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 3e.
        /// </summary>
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__3RD", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 4e.
        /// </summary>
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__4TH", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 5 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__5_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 55 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__55_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 83 sec.
        /// </summary>
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__83_SEC", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to 20 min.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to adres.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Videoinstellingen.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADJUST_VIDEO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Administratie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADMIN", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Na wijziging van deze waarde, moet u ook het wachtwoord veranderen in het Apparaat KNOOP!.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB", resourceCulture);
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
        ///   Looks up a localized string similar to Alarmconfiguratie.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm IDX Trigger Analog.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm ingang.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm invoeren &amp; uitgangen.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm minuten.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm alleen.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmuitgang 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmuitgang 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmuitgang 3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmuitgang 4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmpoort.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm server1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarmserver2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alarm IDX Alarm ingangen &amp; uitgangen.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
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
        ///   Looks up a localized string similar to Alle lichten uit.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to altijd.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoge Camera IDX Alarm Analog1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoge Camera IDX Alarm Analog2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoge Camera IDX Alarm IP Analog1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoge Camera IDX Alarm IP Analog2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analog cameras.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoog IDX Kopie naar Analog1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoog IDX Kopie naar Analog2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analog IDX Kopie naar IP1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analoog IDX Kopie naar IP2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to elke.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Apr.
        /// </summary>
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Archief.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audo.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Audio uitgang.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aug.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Australe.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auto aansluiten.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Automatische Löschmodus.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Automatische versterkingsregeling.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bandbreedte limiet.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Baudrate.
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
        ///   Looks up a localized string similar to Helderheid.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bus.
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
        ///   Looks up a localized string similar to Bus 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zoemer.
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
        ///   Looks up a localized string similar to Camera-alarmen.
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
        ///   Looks up a localized string similar to Camera networkstreaming camera.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera titel.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera titels.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Innstelling Camera type.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera types.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Camera zichtbaar.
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
        ///   Looks up a localized string similar to CIF (352 x 288).
        /// </summary>
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Alle wissen.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Aansluiten.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Continu.
        /// </summary>
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
    }
}
