namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {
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
                return ResourceManager.GetString("XFORMS_SYMDEC16__LOCAL_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_NORMAL_OPERATION", resourceCulture);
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
        
        internal static string XFORMS_SYMDEC16__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OPERATOR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PARITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSTHROUGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_D", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PELCO_P", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTALARM_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__POWER_UP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PPPOE_USER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREALARM_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PREEVENT_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_3 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_3", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESET_4 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESET_4", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PRESETS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_ENABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__PTZ_PRESET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__QUALITY_MUST_BE_BETWEEN_1_TO_9", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RATES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECEIVER_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORD_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REJECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REMOTE_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__REPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS232", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS422", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMDEC16__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMDEC16__RS485422_BUS_1", resourceCulture);
            }
        }
    }
}
