namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_zh_tw {
        
        internal static string XFORMS_SYMSAFE__MOTION_GRID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MOTION_GRID", resourceCulture);
            }
        }

        internal static string XFORMS_SYMSAFE__MTU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MTU", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__MULTICAST_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__MULTICAST_ONLY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NAME_SERVICE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NAME_SERVICE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NET_FAILURE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NET_FAILURE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NETWORK {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NETWORK_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NETWORK_NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NEVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NEW_ZEALAND_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NEW_ZEALAND_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NIGHT_MACRO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NIGHT_MACRO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NO_OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NORTH_AMERICA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NORTH_AMERICA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOTIFICATION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOTIFICATION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NOV {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NOV", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_SERVER_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_SERVER_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_SERVER_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__NTP_UPDATE_INTERVEL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OCT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OCT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ODD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ODD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OFF1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OFF1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OPERATOR {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OPERATOR", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__OVERWRITE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PANEL_KEY_TONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PANEL_KEY_TONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PARITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PARITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSTHROUGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PELCO_D {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_D", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PELCO_P {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PELCO_P", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PLAYBACK_TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PLAYBACK_TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POSTALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTALARM_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POSTEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POSTEVENT_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POWER_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__POWER_UP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_ENTRY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_ENTRY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PPPOE_USER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PPPOE_USER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PREALARM_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREALARM_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PREEVENT_SECS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PREEVENT_SECS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESET_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESET_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PRESETS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PRESETS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PROTECT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTECT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_ENABLED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_ENABLED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_PRESET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__PTZ_PRESET_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__PTZ_PRESET_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_6", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__QUALITY_MUST_BE_BETWEEN_1_TO_999", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RANGE_MUST_BE_BETWEEN_0_TO_99", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RATES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RATES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECEIVER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECEIVER_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORD_MODE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORD_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORDING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RECORDING_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REJECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RELAYIDX_NUMERIC_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_BIDIRECTIONAL_OPERATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_AUDIO_WILL_RECORD_AUDIO_INPUTS_AND_ENABLES_THE_AUDIO_OUTPUT_FOR_" +
                        "BIDIRECTIONAL_OPERATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_CONTROL_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_CONTROL_ID", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REMOTE_IP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REMOTE_IP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__REPLAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__REPLAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS232 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS232", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS422 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS422", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485422_BUS_1 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RS485422_BUS_2 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RS485422_BUS_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTP_OVER_UDP_AND_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RTSP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RTSP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__RUSSIA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__RUSSIA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SATURATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SATURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SCHEDULES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SCHEDULES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEARCH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEARCH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SECURITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SECURITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_ {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALARM_INPUT_FOR_GROUP_", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SELECT_ALL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SELECT_ALL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_CONTROL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_CONTROL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENDER_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENDER_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SEP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SEP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_COMMUNICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_COMMUNICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PASSTHROUGH {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PASSTHROUGH", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERIAL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERIAL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVER_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVICE_LOGIN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICE_LOGIN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SERVICES {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SERVICES", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SILENT_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SILENT_ALARM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SIZE_MUST_BE_BETWEEN_0_TO_250", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_AUTHENTICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_AUTHENTICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_PASSWORD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_SSL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_SSL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SMTP_USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SMTP_USER_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SOURCE_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SOURCE_ADDRESS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__START_ON {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__START_ON", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STATIC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STATIC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STOP_BITS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STOP_BITS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAM_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAM_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_METHOD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_METHOD", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SUBNET {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUBNET", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SUN {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SUN", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYMPROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYMPROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_ALARMS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__SYSTEM_NOTIFICATION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__SYSTEM_NOTIFICATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_AND_MULTICAST {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_AND_MULTICAST", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TCP_ONLY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TCP_ONLY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TEXT_INSERTION {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_INSERTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TEXT_TIMEOUT_MINS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__THU {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__THU", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_OUTSEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_OUTSEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIME_ZONE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIME_ZONE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TIMEOUT_SEC {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT_SEC", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TITLE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TITLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TRIGGERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRIGGERS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TUE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TYPE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UNIT2UNIT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_NAME", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USER_USER_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_USER_ID", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__USERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USERS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_LOSS", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__VIDEO_STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_STREAMING_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__WEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WEB", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__XON_XOFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_SYMSAFE__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__YYYYMMDD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__10PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__10PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1200KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__12HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__12HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__13PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1500KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__150KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1750KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__17PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2000KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__200KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__24HOUR", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__25PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2CIF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__300KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__3PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__450KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__50PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__5PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__600KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__6PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__8PPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__900KBPS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ACTIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_LATCH", resourceCulture);
            }
        }
    }
}
