namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_pt {
     
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString(global::a.b.fzz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gaa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gab(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString(global::a.b.gac(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT {
            get {
                return ResourceManager.GetString(global::a.b.gad(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT_SELECT {
            get {
                return ResourceManager.GetString(global::a.b.gae(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT1BAUDRATE {
            get {
                return ResourceManager.GetString(global::a.b.gaf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PORT2BAUDRATE {
            get {
                return ResourceManager.GetString(global::a.b.gag(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__POSTEVENTDURATION {
            get {
                return ResourceManager.GetString(global::a.b.gah(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__POWERUP_DISABLE {
            get {
                return ResourceManager.GetString(global::a.b.gai(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(global::a.b.gaj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PREEVENTDURATION {
            get {
                return ResourceManager.GetString(global::a.b.gak(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRESETS {
            get {
                return ResourceManager.GetString(global::a.b.gal(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRIMARY_HOST {
            get {
                return ResourceManager.GetString(global::a.b.gam(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PRIMARY_NAME_SERVER {
            get {
                return ResourceManager.GetString(global::a.b.gan(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__QUICKWAVE_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gao(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD {
            get {
                return ResourceManager.GetString(global::a.b.gap(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_LOCK {
            get {
                return ResourceManager.GetString(global::a.b.gaq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_QUALITY {
            get {
                return ResourceManager.GetString(global::a.b.gar(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_RATE {
            get {
                return ResourceManager.GetString(global::a.b.gas(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER {
            get {
                return ResourceManager.GetString(global::a.b.gat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMER_SETTINGS {
            get {
                return ResourceManager.GetString(global::a.b.gau(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORD_TIMERIDX_RECORD_TIMER {
            get {
                return ResourceManager.GetString(global::a.b.gav(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RECORDMODE {
            get {
                return ResourceManager.GetString(global::a.b.gaw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REGIONAL_SETTINGS {
            get {
                return ResourceManager.GetString(global::a.b.gax(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__REJECTION {
            get {
                return ResourceManager.GetString(global::a.b.gay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY {
            get {
                return ResourceManager.GetString(global::a.b.gaz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_1 {
            get {
                return ResourceManager.GetString(global::a.b.gba(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_2 {
            get {
                return ResourceManager.GetString(global::a.b.gbb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString(global::a.b.gbc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(global::a.b.gbd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY1 {
            get {
                return ResourceManager.GetString(global::a.b.gbe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY1_OPENCLOSED {
            get {
                return ResourceManager.GetString(global::a.b.gbf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY12 {
            get {
                return ResourceManager.GetString(global::a.b.gbg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2 {
            get {
                return ResourceManager.GetString(global::a.b.gbh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RELAY2_OPENCLOSED {
            get {
                return ResourceManager.GetString(global::a.b.gbi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RS232 {
            get {
                return ResourceManager.GetString(global::a.b.gbj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RS485 {
            get {
                return ResourceManager.GetString(global::a.b.gbk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__RUS {
            get {
                return ResourceManager.GetString(global::a.b.gbl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SAT {
            get {
                return ResourceManager.GetString(global::a.b.gbm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SATSUN {
            get {
                return ResourceManager.GetString(global::a.b.gbn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SCSI {
            get {
                return ResourceManager.GetString(global::a.b.gbo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SELECT_ALL {
            get {
                return ResourceManager.GetString(global::a.b.gbp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SELECT_FORMAT {
            get {
                return ResourceManager.GetString(global::a.b.gbq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SENSITIVITY {
            get {
                return ResourceManager.GetString(global::a.b.gbr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SEQUENCING {
            get {
                return ResourceManager.GetString(global::a.b.gbs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONE {
            get {
                return ResourceManager.GetString(global::a.b.gbt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SETUP_ACTIVE_ZONES {
            get {
                return ResourceManager.GetString(global::a.b.gbu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SIGNAL_GAIN {
            get {
                return ResourceManager.GetString(global::a.b.gbv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SIGNAL_GAIN_SETTUP {
            get {
                return ResourceManager.GetString(global::a.b.gbw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_PORT {
            get {
                return ResourceManager.GetString(global::a.b.gbx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SMTP_SERVER {
            get {
                return ResourceManager.GetString(global::a.b.gby(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD {
            get {
                return ResourceManager.GetString(global::a.b.gbz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_1 {
            get {
                return ResourceManager.GetString(global::a.b.gca(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_2 {
            get {
                return ResourceManager.GetString(global::a.b.gcb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD_3 {
            get {
                return ResourceManager.GetString(global::a.b.gcc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STANDARD1 {
            get {
                return ResourceManager.GetString(global::a.b.gcd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(global::a.b.gce(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__START_TIME {
            get {
                return ResourceManager.GetString(global::a.b.gcf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__STATUS {
            get {
                return ResourceManager.GetString(global::a.b.gcg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString(global::a.b.gch(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUBNET_MASK {
            get {
                return ResourceManager.GetString(global::a.b.gci(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SUN {
            get {
                return ResourceManager.GetString(global::a.b.gcj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_DATE {
            get {
                return ResourceManager.GetString(global::a.b.gck(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__SYSTEM_TIME {
            get {
                return ResourceManager.GetString(global::a.b.gcl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TARGET_SIZE {
            get {
                return ResourceManager.GetString(global::a.b.gcm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCP_INTERVAL_MINUTES {
            get {
                return ResourceManager.GetString(global::a.b.gcn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCP_MTU_SIZE {
            get {
                return ResourceManager.GetString(global::a.b.gco(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TCPIP {
            get {
                return ResourceManager.GetString(global::a.b.gcp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__THU {
            get {
                return ResourceManager.GetString(global::a.b.gcq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__THUR {
            get {
                return ResourceManager.GetString(global::a.b.gcr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_FORMAT_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gcs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gct(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIME_ZONE {
            get {
                return ResourceManager.GetString(global::a.b.gcu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMED_MACRO_START {
            get {
                return ResourceManager.GetString(global::a.b.gcv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE {
            get {
                return ResourceManager.GetString(global::a.b.gcw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEDATE_DISPLAY {
            get {
                return ResourceManager.GetString(global::a.b.gcx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMELAPSE_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(global::a.b.gcy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMELAPSECAMERA {
            get {
                return ResourceManager.GetString(global::a.b.gcz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT {
            get {
                return ResourceManager.GetString(global::a.b.gda(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gdb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TITLE_DISPLAY {
            get {
                return ResourceManager.GetString(global::a.b.gdc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TRANSPARENT {
            get {
                return ResourceManager.GetString(global::a.b.gdd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TUE {
            get {
                return ResourceManager.GetString(global::a.b.gde(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TURBO_DELETE_MODE {
            get {
                return ResourceManager.GetString(global::a.b.gdf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(global::a.b.gdg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UNLOCK {
            get {
                return ResourceManager.GetString(global::a.b.gdh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(global::a.b.gdi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__US2 {
            get {
                return ResourceManager.GetString(global::a.b.gdj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__USA {
            get {
                return ResourceManager.GetString(global::a.b.gdk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString(global::a.b.gdl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString(global::a.b.gdm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString(global::a.b.gdn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WED {
            get {
                return ResourceManager.GetString(global::a.b.gdo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__WRITE_ONCE {
            get {
                return ResourceManager.GetString(global::a.b.gdp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YES {
            get {
                return ResourceManager.GetString(global::a.b.gdq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YES1 {
            get {
                return ResourceManager.GetString(global::a.b.gdr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__YYMMDD {
            get {
                return ResourceManager.GetString(global::a.b.gds(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__CLOSE_VIDEO {
            get {
                return ResourceManager.GetString(global::a.b.gdt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__ERROR {
            get {
                return ResourceManager.GetString(global::a.b.gdu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__HIDDEN_CAMERA {
            get {
                return ResourceManager.GetString(global::a.b.gdv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID__SHOW_VIDEO {
            get {
                return ResourceManager.GetString(global::a.b.gdw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MOTIONGRID_SHOW_VIDEO_MESSAGE {
            get {
                return ResourceManager.GetString(global::a.b.gdx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(global::a.b.gdy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_MPEGSETTINGSXML__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(global::a.b.gdz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SCREENELEMENT_XCONTROLS_ISREQURIED {
            get {
                return ResourceManager.GetString(global::a.b.gea(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ {
            get {
                return ResourceManager.GetString(global::a.b.geb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__0_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gec(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__11_SEC {
            get {
                return ResourceManager.GetString(global::a.b.ged(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__12_HOUR {
            get {
                return ResourceManager.GetString(global::a.b.gee(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__16_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gef(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__1ST {
            get {
                return ResourceManager.GetString(global::a.b.geg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__24_HOUR {
            get {
                return ResourceManager.GetString(global::a.b.geh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__27_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gei(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2CIF {
            get {
                return ResourceManager.GetString(global::a.b.gej(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__2ND {
            get {
                return ResourceManager.GetString(global::a.b.gek(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__3RD {
            get {
                return ResourceManager.GetString(global::a.b.gel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__4TH {
            get {
                return ResourceManager.GetString(global::a.b.gem(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__5_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gen(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__55_SEC {
            get {
                return ResourceManager.GetString(global::a.b.geo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__83_SEC {
            get {
                return ResourceManager.GetString(global::a.b.gep(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ACTI_20 {
            get {
                return ResourceManager.GetString(global::a.b.geq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADDRESS {
            get {
                return ResourceManager.GetString(global::a.b.ger(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADJUST_VIDEO {
            get {
                return ResourceManager.GetString(global::a.b.ges(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ADMIN {
            get {
                return ResourceManager.GetString(global::a.b.geu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AFTER_CHANGING_THIS_VALUE_YOU_MUST_ALSO_CHANGE_THE_PASSWORD_IN_THE_DEVICE_CONNECTION_TAB {
            get {
                return ResourceManager.GetString(global::a.b.gev(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM {
            get {
                return ResourceManager.GetString(global::a.b.gew(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_CONFIG {
            get {
                return ResourceManager.GetString(global::a.b.gex(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString(global::a.b.gey(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString(global::a.b.gez(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString(global::a.b.gfa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString(global::a.b.gfb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString(global::a.b.gfc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString(global::a.b.gfd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString(global::a.b.gfe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString(global::a.b.gff(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString(global::a.b.gfg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString(global::a.b.gfh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString(global::a.b.gfi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString(global::a.b.gfj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(global::a.b.gfk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString(global::a.b.gfl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString(global::a.b.gfm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString(global::a.b.gfn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString(global::a.b.gfo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString(global::a.b.gfp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString(global::a.b.gfq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString(global::a.b.gfr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString(global::a.b.gfs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString(global::a.b.gft(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString(global::a.b.gfu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString(global::a.b.gfv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString(global::a.b.gfw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString(global::a.b.gfx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString(global::a.b.gfy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString(global::a.b.gfz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString(global::a.b.gga(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString(global::a.b.ggb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString(global::a.b.ggc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString(global::a.b.ggd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString(global::a.b.gge(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(global::a.b.ggf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString(global::a.b.ggg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString(global::a.b.ggh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString(global::a.b.ggi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString(global::a.b.ggj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString(global::a.b.ggk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString(global::a.b.ggl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString(global::a.b.ggm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString(global::a.b.ggn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString(global::a.b.ggo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString(global::a.b.ggp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString(global::a.b.ggq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(global::a.b.ggr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString(global::a.b.ggs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(global::a.b.ggt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(global::a.b.ggu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString(global::a.b.ggv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString(global::a.b.ggw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString(global::a.b.ggx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString(global::a.b.ggy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString(global::a.b.ggz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString(global::a.b.gha(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString(global::a.b.ghb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString(global::a.b.ghc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                return ResourceManager.GetString(global::a.b.ghd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                return ResourceManager.GetString(global::a.b.ghe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                return ResourceManager.GetString(global::a.b.ghf(), resourceCulture);
            }
        }
    }
}
