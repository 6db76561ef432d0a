namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Standard_es {

        /// <summary>
        ///   Looks up a localized string similar to PRE-EVENT DURATION.
        /// </summary>
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PREEVENTDURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRESETS.
        /// </summary>
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRESETS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PRIMARY HOST.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_HOST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRIMARY NAME SERVER.
        /// </summary>
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__PRIMARY_NAME_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QUICKWAVEÂ® SETUP.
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
        ///   Looks up a localized string similar to RECORD LOCK.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD QUALITY.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_QUALITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORD RATE.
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
        ///   Looks up a localized string similar to RECORD TIMER.
        /// </summary>
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RECORDING MODE.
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
        ///   Looks up a localized string similar to REJECT.
        /// </summary>
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY 1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY 2.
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
        ///   Looks up a localized string similar to RELAY1.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY1 OPEN CLOSED.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY1_OPENCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY1 2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY2.
        /// </summary>
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY2 OPEN CLOSED.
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
        ///   Looks up a localized string similar to SELECT ALL.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_ALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT FORMAT.
        /// </summary>
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SELECT_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SENSITIVITY.
        /// </summary>
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SEQUENCING.
        /// </summary>
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SETUP ACTIVE ZONE.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONE", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SETUP ACTIVE ZONES.
        /// </summary>
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SETUP_ACTIVE_ZONES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIGNAL GAIN.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SIGNAL GAIN SETTUP.
        /// </summary>
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SIGNAL_GAIN_SETTUP", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to SMTP PORT.
        /// </summary>
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP SERVER.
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
        ///   Looks up a localized string similar to STANDARD 3.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to STANDARD1.
        /// </summary>
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__STANDARD1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (START DATE MUST BE BETWEEN 01/01/00 TO 12/31/69).
        /// </summary>
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to START TIME.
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
        ///   Looks up a localized string similar to SUBMACRO# submacro.
        /// </summary>
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SUBNET MASK.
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
        ///   Looks up a localized string similar to SYSTEM DATE.
        /// </summary>
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__SYSTEM_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SYSTEM TIME.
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
        ///   Looks up a localized string similar to TCP INTERVAL MINUTES.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TCP_INTERVAL_MINUTES", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TCP MTU SIZE.
        /// </summary>
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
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
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__THUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME FORMAT SETUP.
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
        ///   Looks up a localized string similar to TIME ZONE.
        /// </summary>
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIME_ZONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMED MACRO START.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMED_MACRO_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEDATE.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEDATE DISPLAY.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEDATE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMELAPSE RECORD RATE(PPS).
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to TIMELAPSE CAMERA.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMELAPSECAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIMEOUT SEC.
        /// </summary>
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TITLE DISPLAY.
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
        ///   Looks up a localized string similar to TURBO DELETE MODE.
        /// </summary>
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TURBO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TWICE PER DAY.
        /// </summary>
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__TWICE_PER_DAY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to UNLOCK.
        /// </summary>
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UPDATE INTERVAL.
        /// </summary>
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US.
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
        ///   Looks up a localized string similar to VIDEO LOSS ACTION SETUP.
        /// </summary>
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VIDEO LOSS BUZZER.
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
        ///   Looks up a localized string similar to WRITE ONCE.
        /// </summary>
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YES.
        /// </summary>
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YES.
        /// </summary>
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YES1", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to (YYMMDD).
        /// </summary>
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_DVMRE__YYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hide Video.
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
        ///   Looks up a localized string similar to HIDDEN CAMERA.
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
        ///   Looks up a localized string similar to This will affect video appearance on this form only.
        /// </summary>
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString("XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completion of this field is required..
        /// </summary>
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString("XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 SEC.
        /// </summary>
        internal static string XFORMS_SYMDEC16__0_SEC {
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
        ///   Looks up a localized string similar to ACTI-20.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ACTI_20", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADDRESS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ADJUST VIDEO.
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
        ///   Looks up a localized string similar to After changing this value you must also change the password in the Device Connection tab.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM CONFIG.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_CONFIG", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALARM# trigger analog.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM INPUT.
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
        ///   Looks up a localized string similar to ALARM MINUTES.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM ONLY.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT3.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM OUT4.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM PORT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ALARM SERVER 1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM SERVER 2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARM# alarm inputs outputs.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALARMS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALL LIGHTS OFF.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ALWAYS.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERA IDX ALARM ANALOG1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERA IDX ALARM ANALOG2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERA IDX ALARM IP ANALOG1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ANALOG CAMERA IDX ALARM IP ANALOG2.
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
        ///   Looks up a localized string similar to Analog# copy to Analog1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analog# copy to Analog2.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Analog# copy to IP1.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Analog# copy to IP2.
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
        ///   Looks up a localized string similar to ARCHIVE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUDIO.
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
        ///   Looks up a localized string similar to AUTO CONNECT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO DELETE MODE.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AUTO GAIN CONTROL.
        /// </summary>
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BANDWIDTH LIMIT.
        /// </summary>
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
    }
}
