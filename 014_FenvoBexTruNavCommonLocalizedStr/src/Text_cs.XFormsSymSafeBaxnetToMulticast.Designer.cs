namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {
        
        internal static string XFORMS_SYMSAFE__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BAX_Net", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BRIGHTNESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BUS__1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BUS__2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUS1 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BUS1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_ID___NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERA_TYPES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CIF {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CLEAR_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CONTRAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_COPY_NOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_COPY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_COPY_TO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__COVERT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_COVERT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CURRENCY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CURRENT_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CURRENT_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CUSTOM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__D1 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DATA_BITS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DATE_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAY_MACRO {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DAY_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DDMMYYYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEC {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DHCP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DHCP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DIGIPLEX", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISK_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISK_FULL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISK_TOOLS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DNS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DNS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DNS_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DURATION {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DWELL_MON_A", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DWELL_MON_B", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_DYNDNS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EMAIL_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EMAIL_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__END_ON {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_END_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_ENGLISH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_ETHERNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EUROPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVEN {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EVEN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EVENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_EVENT_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FAN_FAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FEB {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FEB", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FLOW_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FOR_ANALOG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FOR_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRI {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FRI", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FROM {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FROM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FRONT_PANEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__FULL_SCREEN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_FULL_SCREEN_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GATEWAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GE_CAMPLUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS01_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS01_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS02_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS02_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS03_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS03_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS03_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS03_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS04_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS04_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS04_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS05_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS05_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS05_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS05_45", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS06_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS06_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS06_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS07_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS07_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS08_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS08_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS09_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS09_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS09_30", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS10_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS10_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS11_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS11_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS12_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__MINUS12_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GMT__PLUS13_00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GNU_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GNUDIP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GROUP_ALARM_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GROUP_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__GROUPALARMIDX_ALARM_GROUP_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_GROUP_x00028_ALARM___x00029_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_HARDWARE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HIGH {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_HIGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_HOST_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_HTTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INDICATOR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INPUT_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INPUT_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INPUTS_x0026__OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_CHARACTERS_SHOULD_BE_BETWEEN_A-Za-z09", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZaz09", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION___EX_2_255_2.255.2.255", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION___RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION___RANGE_SHOULD_BE_BETWEEN_0-32767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION___RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_EXPRESSION___RANGE_SHOULD_BE_BETWEEN_1024-32767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_RANGE___Range_should_be_between_0-255.", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_032 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_RANGE___Range_should_be_between_0-32.", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_RANGE36__Range_must_be_between_0_-_32767.", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_RANGE36__Value_must_be_betwenn_0_-_255.", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_INVALID_RANGE36__Value_must_be_betwenn_5_-_8.", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_x00028_ALARM_ANALOG_IP_x00029_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_x00028_COPY_TO_IP_x00029_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_x00028_COPY_TO_IP_3_x00029_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IP_x00028_ALARM___CAMERA_NUMBER___ALARM_INPUTS_x0026__OUTPUTS_x00", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_IPSETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JAN {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_JAN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_JUL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__JUN {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_JUN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_KALATEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__KEY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_KEY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LAST {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LATCHED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LINK_TO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LINK_TO_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LISTEN_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LIVE_RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LOCAL_AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LOCAL_AUDIO__Will_record_audio_inputs_and_enables_the_audio_outpu" +
                        "t_for_normal_operation", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LOCKOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_LOW_LATENCY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACRO {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MACROS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MACROS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MANAGER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAR {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MAR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MAY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MEDIUM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MENU_ACCESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MMDDYYYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MODE {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MON {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MOTION {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MOTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MOTION_GRID", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MTU", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS$SYMSAFE$_MULTICAST", resourceCulture);
            }
        }
    }
}
