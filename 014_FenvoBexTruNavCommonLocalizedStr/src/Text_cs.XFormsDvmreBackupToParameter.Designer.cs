namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {

        internal static string XFORMS_DVMRE__BACKUP_HOST {
            get {
                return ResourceManager.GetString(a.b.fst(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__BACKUP_NAME_SERVER_ {
            get {
                return ResourceManager.GetString(a.b.fsu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__BUZZER {
            get {
                return ResourceManager.GetString(a.b.fsv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__BUZZER_SETUP {
            get {
                return ResourceManager.GetString(a.b.fsw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_AGC {
            get {
                return ResourceManager.GetString(a.b.fsx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_DISABLE {
            get {
                return ResourceManager.GetString(a.b.fsy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_ENABLEDISABLE {
            get {
                return ResourceManager.GetString(a.b.fsz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_PTZ {
            get {
                return ResourceManager.GetString(a.b.fta(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_PTZ_STATUS {
            get {
                return ResourceManager.GetString(a.b.ftb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_SETUP {
            get {
                return ResourceManager.GetString(a.b.ftc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString(a.b.ftd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERA_TITLES_SETUP {
            get {
                return ResourceManager.GetString(a.b.fte(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAID_ALARM_CAMERA {
            get {
                return ResourceManager.GetString(a.b.ftf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString(a.b.ftg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_CAMERA_SETUP {
            get {
                return ResourceManager.GetString(a.b.fth(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_MOTION_CAMERA {
            get {
                return ResourceManager.GetString(a.b.fti(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAIDX_RECORD_CAMERA {
            get {
                return ResourceManager.GetString(a.b.ftj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CAMERAS {
            get {
                return ResourceManager.GetString(a.b.ftk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CHANGE_LANGUAGE {
            get {
                return ResourceManager.GetString(a.b.ftl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CLEAR_ALL {
            get {
                return ResourceManager.GetString(a.b.ftm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COMMUNICATION {
            get {
                return ResourceManager.GetString(a.b.ftn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONFIG {
            get {
                return ResourceManager.GetString(a.b.fto(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONFIGURATION {
            get {
                return ResourceManager.GetString(a.b.ftp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__CONTINUOUS {
            get {
                return ResourceManager.GetString(a.b.ftq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__COVERT_CAMERA {
            get {
                return ResourceManager.GetString(a.b.ftr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DATE_FORMAT_SETUP {
            get {
                return ResourceManager.GetString(a.b.fts(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DATE_SETUP {
            get {
                return ResourceManager.GetString(a.b.ftt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAY {
            get {
                return ResourceManager.GetString(a.b.ftu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString(a.b.ftv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DDMMYY {
            get {
                return ResourceManager.GetString(a.b.ftw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DEL {
            get {
                return ResourceManager.GetString(a.b.ftx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(a.b.fty(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DHCP {
            get {
                return ResourceManager.GetString(a.b.ftz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE {
            get {
                return ResourceManager.GetString(a.b.fua(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE_ALL {
            get {
                return ResourceManager.GetString(a.b.fub(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__DISABLE1 {
            get {
                return ResourceManager.GetString(a.b.fuc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO {
            get {
                return ResourceManager.GetString(a.b.fud(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EDIT_SUBMACRO_IDX_SUBMACRO {
            get {
                return ResourceManager.GetString(a.b.fue(), resourceCulture);
            }
        }

        internal static string XFORMS_DVMRE__EMAIL {
            get {
                return ResourceManager.GetString(a.b.fuf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(a.b.fug(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(a.b.fuh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(a.b.fui(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(a.b.fuj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE {
            get {
                return ResourceManager.GetString(a.b.fuk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_ALL {
            get {
                return ResourceManager.GetString(a.b.ful(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(a.b.fum(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENABLE1 {
            get {
                return ResourceManager.GetString(a.b.fun(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__END_TIME {
            get {
                return ResourceManager.GetString(a.b.fuo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ENGLISH {
            get {
                return ResourceManager.GetString(a.b.fup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNET {
            get {
                return ResourceManager.GetString(a.b.fuq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNET_ADVANCED {
            get {
                return ResourceManager.GetString(a.b.fur(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ETHERNETADVANCED {
            get {
                return ResourceManager.GetString(a.b.fus(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EUR {
            get {
                return ResourceManager.GetString(a.b.fut(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA1 {
            get {
                return ResourceManager.GetString(a.b.fuu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA2 {
            get {
                return ResourceManager.GetString(a.b.fuv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_ASSOCIATED_CAMERA3 {
            get {
                return ResourceManager.GetString(a.b.fuw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_RECORD_RATEPPS {
            get {
                return ResourceManager.GetString(a.b.fux(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.fuy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENT_TYPE {
            get {
                return ResourceManager.GetString(a.b.fuz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTCAMERA {
            get {
                return ResourceManager.GetString(a.b.fva(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTIDX_EVENT {
            get {
                return ResourceManager.GetString(a.b.fvb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EVENTTIMELAPSECAMERA {
            get {
                return ResourceManager.GetString(a.b.fvc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__EXCLUSIVE {
            get {
                return ResourceManager.GetString(a.b.fvd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FACTORY_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.fve(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FREEZE {
            get {
                return ResourceManager.GetString(a.b.fvf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRENCH {
            get {
                return ResourceManager.GetString(a.b.fvg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRI {
            get {
                return ResourceManager.GetString(a.b.fvh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(a.b.fvi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FRONT_PANEL_SETUP {
            get {
                return ResourceManager.GetString(a.b.fvj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString(a.b.fvk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__FULL_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString(a.b.fvl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__G711 {
            get {
                return ResourceManager.GetString(a.b.fvm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GATEWAY {
            get {
                return ResourceManager.GetString(a.b.fvn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GERMAN {
            get {
                return ResourceManager.GetString(a.b.fvo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(a.b.fvp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0000 {
            get {
                return ResourceManager.GetString(a.b.fvq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0100 {
            get {
                return ResourceManager.GetString(a.b.fvr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__01001 {
            get {
                return ResourceManager.GetString(a.b.fvs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0200 {
            get {
                return ResourceManager.GetString(a.b.fvt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__02001 {
            get {
                return ResourceManager.GetString(a.b.fvu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0300 {
            get {
                return ResourceManager.GetString(a.b.fvv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03001 {
            get {
                return ResourceManager.GetString(a.b.fvw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0330 {
            get {
                return ResourceManager.GetString(a.b.fvx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__03301 {
            get {
                return ResourceManager.GetString(a.b.fvy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0400 {
            get {
                return ResourceManager.GetString(a.b.fvz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__04001 {
            get {
                return ResourceManager.GetString(a.b.fwa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0430 {
            get {
                return ResourceManager.GetString(a.b.fwb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0500 {
            get {
                return ResourceManager.GetString(a.b.fwc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__05001 {
            get {
                return ResourceManager.GetString(a.b.fwd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0530 {
            get {
                return ResourceManager.GetString(a.b.fwe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0600 {
            get {
                return ResourceManager.GetString(a.b.fwf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__06001 {
            get {
                return ResourceManager.GetString(a.b.fwg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0630 {
            get {
                return ResourceManager.GetString(a.b.fwh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0700 {
            get {
                return ResourceManager.GetString(a.b.fwi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__07001 {
            get {
                return ResourceManager.GetString(a.b.fwj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0800 {
            get {
                return ResourceManager.GetString(a.b.fwk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__08001 {
            get {
                return ResourceManager.GetString(a.b.fwl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0900 {
            get {
                return ResourceManager.GetString(a.b.fwm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__09001 {
            get {
                return ResourceManager.GetString(a.b.fwn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__0930 {
            get {
                return ResourceManager.GetString(a.b.fwo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1000 {
            get {
                return ResourceManager.GetString(a.b.fwp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__10001 {
            get {
                return ResourceManager.GetString(a.b.fwq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1100 {
            get {
                return ResourceManager.GetString(a.b.fwr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__11001 {
            get {
                return ResourceManager.GetString(a.b.fws(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__1200 {
            get {
                return ResourceManager.GetString(a.b.fwt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__GMT__12001 {
            get {
                return ResourceManager.GetString(a.b.fwu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH {
            get {
                return ResourceManager.GetString(a.b.fwv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_7 {
            get {
                return ResourceManager.GetString(a.b.fww(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_8 {
            get {
                return ResourceManager.GetString(a.b.fwx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH_9 {
            get {
                return ResourceManager.GetString(a.b.fwy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HIGH1 {
            get {
                return ResourceManager.GetString(a.b.fwz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__HOUR {
            get {
                return ResourceManager.GetString(a.b.fxa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ID_DELETE_EVENT_DAYS {
            get {
                return ResourceManager.GetString(a.b.fxb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__IMMEDIATE {
            get {
                return ResourceManager.GetString(a.b.fxc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(a.b.fxd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INPUT {
            get {
                return ResourceManager.GetString(a.b.fxe(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTERLEAVED {
            get {
                return ResourceManager.GetString(a.b.fxf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INTRUSION {
            get {
                return ResourceManager.GetString(a.b.fxg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(a.b.fxh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_091 {
            get {
                return ResourceManager.GetString(a.b.fxi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(a.b.fxj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_1 {
            get {
                return ResourceManager.GetString(a.b.fxk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(a.b.fxl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString(a.b.fxm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102732767 {
            get {
                return ResourceManager.GetString(a.b.fxn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.fxo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(a.b.fxp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LANGUAGE_SETTINGS {
            get {
                return ResourceManager.GetString(a.b.fxq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LATCHED {
            get {
                return ResourceManager.GetString(a.b.fxr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(a.b.fxs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LINK_TO_EVENT {
            get {
                return ResourceManager.GetString(a.b.fxt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(a.b.fxu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(a.b.fxv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(a.b.fxw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOCK {
            get {
                return ResourceManager.GetString(a.b.fxx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__LOW {
            get {
                return ResourceManager.GetString(a.b.fxy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO {
            get {
                return ResourceManager.GetString(a.b.fxz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_LINK {
            get {
                return ResourceManager.GetString(a.b.fya(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MACRO_RECORD {
            get {
                return ResourceManager.GetString(a.b.fyb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTER_CLOCK {
            get {
                return ResourceManager.GetString(a.b.fyc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MASTERSLAVE_SELECT {
            get {
                return ResourceManager.GetString(a.b.fyd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM {
            get {
                return ResourceManager.GetString(a.b.fye(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_4 {
            get {
                return ResourceManager.GetString(a.b.fyf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_5 {
            get {
                return ResourceManager.GetString(a.b.fyg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM_6 {
            get {
                return ResourceManager.GetString(a.b.fyh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MEDIUM1 {
            get {
                return ResourceManager.GetString(a.b.fyi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MINUTE {
            get {
                return ResourceManager.GetString(a.b.fyj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MMDDYY {
            get {
                return ResourceManager.GetString(a.b.fyk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MON {
            get {
                return ResourceManager.GetString(a.b.fyl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONFRI {
            get {
                return ResourceManager.GetString(a.b.fym(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITOR_A {
            get {
                return ResourceManager.GetString(a.b.fyn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITOR_B {
            get {
                return ResourceManager.GetString(a.b.fyo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONITORB_SVHS {
            get {
                return ResourceManager.GetString(a.b.fyp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MONSUN {
            get {
                return ResourceManager.GetString(a.b.fyq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MOTION_DETECTION {
            get {
                return ResourceManager.GetString(a.b.fyr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(a.b.fys(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__MULTI_SCREEN_DWELL_TIME {
            get {
                return ResourceManager.GetString(a.b.fyt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NAME_SERVICE {
            get {
                return ResourceManager.GetString(a.b.fyu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NCLOSED {
            get {
                return ResourceManager.GetString(a.b.fyv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NCLOSED1 {
            get {
                return ResourceManager.GetString(a.b.fyw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.fyx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NETWORK_TIME_PROTOCOL_SETUP {
            get {
                return ResourceManager.GetString(a.b.fyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO {
            get {
                return ResourceManager.GetString(a.b.fyz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(a.b.fza(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NO1 {
            get {
                return ResourceManager.GetString(a.b.fzb(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOCHANGE {
            get {
                return ResourceManager.GetString(a.b.fzc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NONE {
            get {
                return ResourceManager.GetString(a.b.fzd(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOPEN {
            get {
                return ResourceManager.GetString(a.b.fze(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOPEN1 {
            get {
                return ResourceManager.GetString(a.b.fzf(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFICATION {
            get {
                return ResourceManager.GetString(a.b.fzg(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFICATIONS {
            get {
                return ResourceManager.GetString(a.b.fzh(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(a.b.fzi(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(a.b.fzj(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(a.b.fzk(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(a.b.fzl(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(a.b.fzm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(a.b.fzn(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(a.b.fzo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NTP_BACKUP_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.fzp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NTP_PRIMARY_SERVER_IP_ADDRESS {
            get {
                return ResourceManager.GetString(a.b.fzq(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__NZ {
            get {
                return ResourceManager.GetString(a.b.fzr(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OFF {
            get {
                return ResourceManager.GetString(a.b.fzs(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OFF1 {
            get {
                return ResourceManager.GetString(a.b.fzt(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ON {
            get {
                return ResourceManager.GetString(a.b.fzu(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ON1 {
            get {
                return ResourceManager.GetString(a.b.fzv(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(a.b.fzw(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(a.b.fzx(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__ONOFF {
            get {
                return ResourceManager.GetString(a.b.fzy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__OR {
            get {
                return ResourceManager.GetString(a.b.fzz(), resourceCulture);
            }
        }
        
        internal static string XFORMS_DVMRE__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(a.b.gaa(), resourceCulture);
            }
        }
    }
}
