namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_cs {
        
        internal static string XFORMS_SYMDEC16__CTRL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CTRL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENCY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_DATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CURRENT_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CURRENT_TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CUSTOM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CUSTOM_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CUSTOM_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__D1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__D1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATA_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATA_BITS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DATE_TIME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DATE_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DDMMYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DDMMYYYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DEVICE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DEVICE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DHCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DHCP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DIGIPLEX {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DIGIPLEX", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_FULL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_FULL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_MAINTENANCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_MAINTENANCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISK_TOOLS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISK_TOOLS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DNS_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DNS_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DURATIONS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_A {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_A", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DWELL_MON_B {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DWELL_MON_B", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__DYNDNS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__DYNDNS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_3", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EMAIL_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EMAIL_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__END_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__END_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ENGLISH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ENGLISH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ETHERNET_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ETHERNET_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EUROPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EUROPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVEN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVEN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__EVENTALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__EVENTALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FAN_FAIL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FAN_FAIL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FEB", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FLOW_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FLOW_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_ANALOG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FOR_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FOR_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRI {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRI", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FROM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FROM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FRONT_PANEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__FSCRN_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__FSCRN_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GATEWAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GATEWAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GE_CAMPLUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GE_CAMPLUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0100", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__01001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__01001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0200", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__02001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__02001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0300", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0330 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0330", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__03301 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__03301", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0400 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0400", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__04001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__04001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0430 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0430", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0500 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0500", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__05001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__05001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0530 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0530", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0545 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0545", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0600 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0600", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__06001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__06001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0630 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0630", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0700 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0700", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__07001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__07001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0800 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0800", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__08001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__08001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0900 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0900", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__09001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__09001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__0930 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__0930", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1000 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1000", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__10001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__10001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1100 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1100", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__11001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__11001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1200 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1200", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__12001 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__12001", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GMT__1300 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GMT__1300", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GNU_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNU_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__GNUDIP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__GNUDIP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HARDWARE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HARDWARE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HIGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HOST_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HOST_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__HTTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__HTTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IMAGE_STABILIZATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IMAGE_STABILIZATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IN_DAYLIGHT_SAVING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INDICATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INDICATOR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_SELECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_SELECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUT_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUT_TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INPUTS_AND_OUTPUTS_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS__SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN__AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EMAIL_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_0_TO_999", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_032767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_1024_TO_32767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_EXPRESSION_RANGE_SHOULD_BE_BETWEEN_102432767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE__RANGE_SHOULD_BE_BETWEEN_0255", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_RANGE_MUST_BE_BETWEEN_0_TO_32767", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_0_TO_255", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__INVALID_RANGE_VALUE_MUST_BE_BETWENN_5_TO_8", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_ALARM_IDX_TRIGGER_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_ANALOG_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERA_IDX_ALARM_IP_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_IDX_COPY_TO_IP3", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IP_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IP_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPALARMCAMERA_NUMBERALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__IPSETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__IPSETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JAN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JAN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__JUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__JUN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__KALATEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__KALATEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LANGUAGE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LANGUAGE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LATCHED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LISTEN_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LISTEN_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LIVERECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LIVERECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR" +
                        "_NORMAL_OPERATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOCKOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCKOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__LOW_LATENCY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOW_LATENCY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_CBO_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACRO_ID_IP_CBO_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MACROS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MACROS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MANAGER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MANAGER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MEDIUM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MENU_ACCESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MMDDYYYY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MMDDYYYY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MOTION_GRID", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MTU_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MTU_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NAME_SERVICE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NET_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NORTH_AMERICA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NOV", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_SERVER_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OCT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ODD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OFF1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_DAY", resourceCulture);
            }
        }
    }
}
