namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Text_fi {
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__REJECTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY12", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY2", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RESOLUTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SCREEN_DWELL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENSITIVITY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SEQUENCING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_NTPC", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_REGION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_SERVER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_SETTING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_STREAM", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STANDARD", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_MODE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PORT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TARGET_SIZE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_IN_SECONDS", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEDATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMELAPSE_RECORD_RATE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEOUT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TITLES", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TRANSPARENT", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
