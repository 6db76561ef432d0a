namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {

        internal static string XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_IDX_TRIGGER_ANALOG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_INPUTS_AND_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_MINUTES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_MINUTES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_ONLY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT3", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_OUT4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_OUT4", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARM_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARM_SERVER_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMIDX_ALARM_INPUTS_OUTPUTS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALL_LIGHTS_OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALL_LIGHTS_OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ALWAYS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ALWAYS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERA_IDX_ALARM_IP_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_ANALOG2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANALOG_IDX_COPY_TO_IP2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ANY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ANY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__APR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__APR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ARCHIVE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUDIO_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUDIO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUG {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUG", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUSTRALIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__AUTO_GAIN_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__AUTO_GAIN_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BANDWIDTH_LIMIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BANDWIDTH_LIMIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAUD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BAXNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BAXNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BRIGHTNESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BRIGHTNESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_CAMERA_NUMBER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_ID_NETWORK_STREAMING_CAMERA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TITLES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPE_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_TYPES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_TYPES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERA_VISIBLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERA_VISIBLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CAMERAS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CAMERAS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CIF {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CLEAR_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CLEAR_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONNECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONNECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTINUOUS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__CONTRAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__CONTRAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COPY_NOW {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_NOW", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COPY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COPY_TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COPY_TO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__COVERT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__COVERT", resourceCulture);
            }
        }
        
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
    }
}
