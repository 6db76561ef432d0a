namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_hu {

        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString(a.b.ghg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString(a.b.ghh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString(a.b.ghi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString(a.b.ghj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString(a.b.ghk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString(a.b.ghl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString(a.b.ghm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString(a.b.ghn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gho(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString(a.b.ghp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString(a.b.ghq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString(a.b.ghr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString(a.b.ghs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.ght(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString(a.b.ghu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString(a.b.ghv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.ghw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString(a.b.ghx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString(a.b.ghy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString(a.b.ghz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString(a.b.gia(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString(a.b.gib(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString(a.b.gic(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString(a.b.gid(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString(a.b.gie(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gif(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString(a.b.gig(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString(a.b.gih(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gii(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString(a.b.gij(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString(a.b.gik(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString(a.b.gil(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString(a.b.gim(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString(a.b.gin(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString(a.b.gio(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString(a.b.gip(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString(a.b.giq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString(a.b.gir(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString(a.b.gis(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString(a.b.git(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString(a.b.giu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString(a.b.giv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.giw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString(a.b.gix(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString(a.b.giy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString(a.b.giz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString(a.b.gja(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString(a.b.gjb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString(a.b.gjc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString(a.b.gjd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString(a.b.gje(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString(a.b.gjf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString(a.b.gjg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString(a.b.gjh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString(a.b.gji(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString(a.b.gjj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString(a.b.gjk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString(a.b.gjl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString(a.b.gjm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString(a.b.gjn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString(a.b.gjo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString(a.b.gjp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString(a.b.gjq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString(a.b.gjr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString(a.b.gjs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString(a.b.gjt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString(a.b.gju(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString(a.b.gjv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString(a.b.gjw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString(a.b.gjx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString(a.b.gjy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString(a.b.gjz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString(a.b.gka(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString(a.b.gkb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString(a.b.gkc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString(a.b.gkd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString(a.b.gke(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString(a.b.gkf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString(a.b.gkg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString(a.b.gkh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString(a.b.gki(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString(a.b.gkj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString(a.b.gkk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString(a.b.gkl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString(a.b.gkm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString(a.b.gkn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString(a.b.gko(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString(a.b.gkp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString(a.b.gkq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString(a.b.gkr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString(a.b.gks(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gkt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString(a.b.gku(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString(a.b.gkv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString(a.b.gkw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString(a.b.gkx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString(a.b.gky(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString(a.b.gkz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString(a.b.gla(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString(a.b.glb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString(a.b.glc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString(a.b.gld(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString(a.b.gle(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString(a.b.glf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString(a.b.glg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.glh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.gli(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(a.b.glj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.glk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString(a.b.gll(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString(a.b.glm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(a.b.gln(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString(a.b.glo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString(a.b.glp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString(a.b.glq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString(a.b.glr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(a.b.gls(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString(a.b.glt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString(a.b.glu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString(a.b.glv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString(a.b.glw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.glx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.gly(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString(a.b.glz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString(a.b.gma(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString(a.b.gmb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString(a.b.gmc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString(a.b.gmd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString(a.b.gme(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString(a.b.gmf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.gmg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString(a.b.gmh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString(a.b.gmi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString(a.b.gmj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString(a.b.gmk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString(a.b.gml(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString(a.b.gmm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString(a.b.gmn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString(a.b.gmo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString(a.b.gmp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString(a.b.gmq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString(a.b.gmr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString(a.b.gms(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString(a.b.gmt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString(a.b.gmu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString(a.b.gmv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString(a.b.gmw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString(a.b.gmx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString(a.b.gmy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString(a.b.gmz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString(a.b.gna(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString(a.b.gnb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString(a.b.gnc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString(a.b.gnd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString(a.b.gne(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.gnf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.gng(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString(a.b.gnh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString(a.b.gni(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString(a.b.gnj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString(a.b.gnk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString(a.b.gnl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString(a.b.gnm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString(a.b.gnn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString(a.b.gno(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString(a.b.gnp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString(a.b.gnq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString(a.b.gnr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString(a.b.gns(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.gnt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString(a.b.gnu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString(a.b.gnv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString(a.b.gnw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.gnx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString(a.b.gny(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString(a.b.gnz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.goa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString(a.b.gob(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString(a.b.goc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString(a.b.god(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString(a.b.goe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString(a.b.gof(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString(a.b.gog(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString(a.b.goh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString(a.b.goi(), resourceCulture);
            }
        }
    }
}
