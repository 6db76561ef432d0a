namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_sv {
        
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString(((string)(a.b.hjz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARMS {
            get {
                return ResourceManager.GetString(((string)(a.b.hka())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                return ResourceManager.GetString(((string)(a.b.hkb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(((string)(a.b.hkc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                return ResourceManager.GetString(((string)(a.b.hkd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                return ResourceManager.GetString(((string)(a.b.hke())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hkf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hkg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString(((string)(a.b.hkh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hki())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hkj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hkk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hkl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString(((string)(a.b.hkm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString(((string)(a.b.hkn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString(((string)(a.b.hko())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString(((string)(a.b.hkp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hkq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString(((string)(a.b.hkr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hks())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hkt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hku())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hkv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString(((string)(a.b.hkw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString(((string)(a.b.hkx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hky())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hkz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hla())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISABLED {
            get {
                return ResourceManager.GetString(((string)(a.b.hlc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString(((string)(a.b.hld())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString(((string)(a.b.hle())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hlf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString(((string)(a.b.hlg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(((string)(a.b.hli())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hll())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hlm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hln())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString(((string)(a.b.hlo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString(((string)(a.b.hlp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString(((string)(a.b.hlq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(((string)(a.b.hlr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString(((string)(a.b.hls())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString(((string)(a.b.hlt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString(((string)(a.b.hlu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString(((string)(a.b.hlw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(((string)(a.b.hlx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(((string)(a.b.hly())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString(((string)(a.b.hlz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString(((string)(a.b.hma())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(((string)(a.b.hmb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.hmc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString(((string)(a.b.hmd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.hme())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(((string)(a.b.hmf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(((string)(a.b.hmg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString(((string)(a.b.hmh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString(((string)(a.b.hmi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString(((string)(a.b.hmj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString(((string)(a.b.hmk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(((string)(a.b.hml())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hmm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString(((string)(a.b.hmn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(((string)(a.b.hmo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString(((string)(a.b.hmp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString(((string)(a.b.hmq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(((string)(a.b.hmr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(((string)(a.b.hms())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hmt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(((string)(a.b.hmu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(((string)(a.b.hmv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(((string)(a.b.hmw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(((string)(a.b.hmx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString(((string)(a.b.hmy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString(((string)(a.b.hmz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString(((string)(a.b.hna())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString(((string)(a.b.hnb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(((string)(a.b.hnc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(((string)(a.b.hnd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hne())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hnf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString(((string)(a.b.hng())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString(((string)(a.b.hnh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(((string)(a.b.hni())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString(((string)(a.b.hnj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hnk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(((string)(a.b.hnl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString(((string)(a.b.hnm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(((string)(a.b.hnn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hno())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hnp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(((string)(a.b.hnq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hnr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString(((string)(a.b.hns())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString(((string)(a.b.hnt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hnu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString(((string)(a.b.hnv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hnw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(((string)(a.b.hnx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString(((string)(a.b.hny())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString(((string)(a.b.hnz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString(((string)(a.b.hoa())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                return ResourceManager.GetString(((string)(a.b.hob())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString(((string)(a.b.hoc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString(((string)(a.b.hod())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString(((string)(a.b.hoe())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_PORT {
            get {
                return ResourceManager.GetString(((string)(a.b.hof())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SMTP_SERVER {
            get {
                return ResourceManager.GetString(((string)(a.b.hog())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_SETTING {
            get {
                return ResourceManager.GetString(((string)(a.b.hoh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__SPEED_STREAM {
            get {
                return ResourceManager.GetString(((string)(a.b.hoi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STANDARD {
            get {
                return ResourceManager.GetString(((string)(a.b.hoj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(((string)(a.b.hok())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING {
            get {
                return ResourceManager.GetString(((string)(a.b.hol())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString(((string)(a.b.hom())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_MODE {
            get {
                return ResourceManager.GetString(((string)(a.b.hon())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PORT {
            get {
                return ResourceManager.GetString(((string)(a.b.hoo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(((string)(a.b.hop())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TARGET_SIZE {
            get {
                return ResourceManager.GetString(((string)(a.b.hoq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIME_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hor())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEDATE {
            get {
                return ResourceManager.GetString(((string)(a.b.hos())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TIMEOUT {
            get {
                return ResourceManager.GetString(((string)(a.b.hot())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TRANSPARENT {
            get {
                return ResourceManager.GetString(((string)(a.b.hou())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(((string)(a.b.hov())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UDP {
            get {
                return ResourceManager.GetString(((string)(a.b.how())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UNLOCK {
            get {
                return ResourceManager.GetString(((string)(a.b.hox())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(((string)(a.b.hoy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__USA {
            get {
                return ResourceManager.GetString(((string)(a.b.hoz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__WRITE_ONCE {
            get {
                return ResourceManager.GetString(((string)(a.b.hpa())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(((string)(a.b.hpb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__YYMMDD {
            get {
                return ResourceManager.GetString(((string)(a.b.hpc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__10PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1200KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpe())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__12HOUR {
            get {
                return ResourceManager.GetString(((string)(a.b.hpf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__13PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1500KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hph())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__150KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__1750KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__17PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2000KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpl())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__200KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__24HOUR {
            get {
                return ResourceManager.GetString(((string)(a.b.hpn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__25PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__2CIF {
            get {
                return ResourceManager.GetString(((string)(a.b.hpp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__300KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__3PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__450KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hps())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__50PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__5PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__600KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__6PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__8PPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__900KBPS {
            get {
                return ResourceManager.GetString(((string)(a.b.hpy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ACTIVITY {
            get {
                return ResourceManager.GetString(((string)(a.b.hpz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqa())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hqc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARM_LATCH {
            get {
                return ResourceManager.GetString(((string)(a.b.hqd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hqe())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString(((string)(a.b.hqf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ALARMS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUSTRALIA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString(((string)(a.b.hqi())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BAUD_RATE {
            get {
                return ResourceManager.GetString(((string)(a.b.hqj())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BIT_RATE_ {
            get {
                return ResourceManager.GetString(((string)(a.b.hqk())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER {
            get {
                return ResourceManager.GetString(((string)(a.b.hql())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hqm())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqn())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString(((string)(a.b.hqo())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_IDX_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqp())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqq())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLE {
            get {
                return ResourceManager.GetString(((string)(a.b.hqr())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(((string)(a.b.hqs())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqt())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqu())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString(((string)(a.b.hqv())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CIF {
            get {
                return ResourceManager.GetString(((string)(a.b.hqw())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__COMMUNICATIONS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqx())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CONTINUOUS {
            get {
                return ResourceManager.GetString(((string)(a.b.hqy())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString(((string)(a.b.hqz())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_CAMERA1_RATE_1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hra())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString(((string)(a.b.hrb())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString(((string)(a.b.hrc())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__CUSTOM_SETTINGIDX_SPEEDSTREAM_RATE_1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hrd())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__D1 {
            get {
                return ResourceManager.GetString(((string)(a.b.hre())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DATE_SETUP {
            get {
                return ResourceManager.GetString(((string)(a.b.hrf())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(((string)(a.b.hrg())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DDMMYY {
            get {
                return ResourceManager.GetString(((string)(a.b.hrh())), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString(((string)(a.b.hri())), resourceCulture);
            }
        }
    }
}
