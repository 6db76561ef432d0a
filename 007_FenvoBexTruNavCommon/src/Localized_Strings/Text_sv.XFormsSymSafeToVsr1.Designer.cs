namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    internal partial class Text_sv {
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout (sec).
        /// </summary>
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
        
        /// <summary>
        ///   Looks up a localized string similar to TO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Triggers.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TRIGGERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TRIGGERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TUE.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TUE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twice Per Day.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TYPE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TZO Settings.
        /// </summary>
        internal static string XFORMS_SYMSAFE__TZO_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__TZO_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UDP {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit to Unit.
        /// </summary>
        internal static string XFORMS_SYMSAFE__UNIT2UNIT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__UNIT2UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USA {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_NAME {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name &amp; User ID Setup:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USER_USER_ID {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USER_USER_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__USERS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__USERS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Control Port:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_LOSS {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_LOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Port:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Streaming Port:.
        /// </summary>
        internal static string XFORMS_SYMSAFE__VIDEO_STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__VIDEO_STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        internal static string XFORMS_SYMSAFE__WEB {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WEB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Once.
        /// </summary>
        internal static string XFORMS_SYMSAFE__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XON / XOFF.
        /// </summary>
        internal static string XFORMS_SYMSAFE__XON_XOFF {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__XON_XOFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YYYYMMDD.
        /// </summary>
        internal static string XFORMS_SYMSAFE__YYYYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_SYMSAFE__YYYYMMDD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10PPS.
        /// </summary>
        internal static string XFORMS_VSR1__10PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__10PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1200Kbps.
        /// </summary>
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
        
        /// <summary>
        ///   Looks up a localized string similar to 13PPS.
        /// </summary>
        internal static string XFORMS_VSR1__13PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__13PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1500Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__1500KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1500KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 150Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__150KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__150KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 1750Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__1750KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__1750KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 17PPS.
        /// </summary>
        internal static string XFORMS_VSR1__17PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__17PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2000Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__2000KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2000KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 200Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__200KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__200KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 24HOUR.
        /// </summary>
        internal static string XFORMS_VSR1__24HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__24HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 25PPS.
        /// </summary>
        internal static string XFORMS_VSR1__25PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__25PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2CIF.
        /// </summary>
        internal static string XFORMS_VSR1__2CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__2CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 300Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__300KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__300KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3PPS.
        /// </summary>
        internal static string XFORMS_VSR1__3PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__3PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 450Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__450KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__450KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 50PPS.
        /// </summary>
        internal static string XFORMS_VSR1__50PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__50PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 5PPS.
        /// </summary>
        internal static string XFORMS_VSR1__5PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__5PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 600Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__600KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__600KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6PPS.
        /// </summary>
        internal static string XFORMS_VSR1__6PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__6PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 8PPS.
        /// </summary>
        internal static string XFORMS_VSR1__8PPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__8PPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 900Kbps.
        /// </summary>
        internal static string XFORMS_VSR1__900KBPS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__900KBPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activity.
        /// </summary>
        internal static string XFORMS_VSR1__ACTIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ACTIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Settings:.
        /// </summary>
        internal static string XFORMS_VSR1__ADVANCED_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ADVANCED_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Durations:.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_DURATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_DURATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable/Disable:.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_ENABLEDISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_ENABLEDISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latch:.
        /// </summary>
        internal static string XFORMS_VSR1__ALARM_LATCH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARM_LATCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Alarm IDX.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMIDX_ALARM_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarm Input IDX.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMIDX_ALARM_INPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMIDX_ALARM_INPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alarms.
        /// </summary>
        internal static string XFORMS_VSR1__ALARMS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ALARMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Australia.
        /// </summary>
        internal static string XFORMS_VSR1__AUSTRALIA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUSTRALIA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Delete Mode:.
        /// </summary>
        internal static string XFORMS_VSR1__AUTO_DELETE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__AUTO_DELETE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Baud Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__BAUD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BAUD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bit Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__BIT_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BIT_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buzzer Setup:.
        /// </summary>
        internal static string XFORMS_VSR1__BUZZER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__BUZZER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera 1:.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_1", resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR1__CAMERA_CURRENT_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_CURRENT_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA_TITLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera 1.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERA1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera IDX.
        /// </summary>
        internal static string XFORMS_VSR1__CAMERAIDX_CAMERA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CAMERAIDX_CAMERA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        internal static string XFORMS_VSR1__CIF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communications.
        /// </summary>
        internal static string XFORMS_VSR1__COMMUNICATIONS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__COMMUNICATIONS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CONTINUOUS.
        /// </summary>
        internal static string XFORMS_VSR1__CONTINUOUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CONTINUOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bit.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera#1 Rate.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_CAMERA1_RATE__1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_FRAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        internal static string XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__CUSTOM_SETTINGIDX_RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D1.
        /// </summary>
        internal static string XFORMS_VSR1__D1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Setup:.
        /// </summary>
        internal static string XFORMS_VSR1__DATE_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DATE_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daylight Savings.
        /// </summary>
        internal static string XFORMS_VSR1__DAYLIGHT_SAVINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DAYLIGHT_SAVINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DDMMYY.
        /// </summary>
        internal static string XFORMS_VSR1__DDMMYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DDMMYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting:.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setting:.
        /// </summary>
        internal static string XFORMS_VSR1__DEFAULT_SETTING1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DEFAULT_SETTING1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Detection.
        /// </summary>
        internal static string XFORMS_VSR1__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DISABLE.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string XFORMS_VSR1__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Overwrite Mode:.
        /// </summary>
        internal static string XFORMS_VSR1__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Settings.
        /// </summary>
        internal static string XFORMS_VSR1__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Domain 1:.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Domain 2:.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email User 1:.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email User 2:.
        /// </summary>
        internal static string XFORMS_VSR1__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Detection:.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ENABLE.
        /// </summary>
        internal static string XFORMS_VSR1__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europa.
        /// </summary>
        internal static string XFORMS_VSR1__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__EUROPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field Rate:.
        /// </summary>
        internal static string XFORMS_VSR1__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FIELD_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel.
        /// </summary>
        internal static string XFORMS_VSR1__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Buzzer Enable.
        /// </summary>
        internal static string XFORMS_VSR1__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High ().
        /// </summary>
        internal static string XFORMS_VSR1__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Configuration:.
        /// </summary>
        internal static string XFORMS_VSR1__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        internal static string XFORMS_VSR1__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters(Should be between ?09?).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters(Should be between ?AZ,AZ,09?).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Characters(Should be between [AZ,AZ,09,&apos;.&apos;,&apos;_&apos;]).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid Expression(Ex:?255.255.255.255?).
        /// </summary>
        internal static string XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_VSR1__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Network Camera:.
        /// </summary>
        internal static string XFORMS_VSR1__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard Lock Status:.
        /// </summary>
        internal static string XFORMS_VSR1__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Alarm:.
        /// </summary>
        internal static string XFORMS_VSR1__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LAST_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latch.
        /// </summary>
        internal static string XFORMS_VSR1__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Alarm:.
        /// </summary>
        internal static string XFORMS_VSR1__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Domain:.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Email:.
        /// </summary>
        internal static string XFORMS_VSR1__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        internal static string XFORMS_VSR1__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low ().
        /// </summary>
        internal static string XFORMS_VSR1__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium ().
        /// </summary>
        internal static string XFORMS_VSR1__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MMDDYY.
        /// </summary>
        internal static string XFORMS_VSR1__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Detection Type:.
        /// </summary>
        internal static string XFORMS_VSR1__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MPEG Settings:.
        /// </summary>
        internal static string XFORMS_VSR1__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N. Closed.
        /// </summary>
        internal static string XFORMS_VSR1__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No overwrite.
        /// </summary>
        internal static string XFORMS_VSR1__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_VSR1__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N. Open.
        /// </summary>
        internal static string XFORMS_VSR1__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Alarm.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Archive.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Connection.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Menu Access.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Power Up.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Record.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Video Loss.
        /// </summary>
        internal static string XFORMS_VSR1__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Backup Server:.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Primary Server:.
        /// </summary>
        internal static string XFORMS_VSR1__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_VSR1__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string XFORMS_VSR1__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ONCE_PER_DAY.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ONCE_PER_HOUR.
        /// </summary>
        internal static string XFORMS_VSR1__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Setup:.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters Setup:.
        /// </summary>
        internal static string XFORMS_VSR1__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Date&amp;Time Display:.
        /// </summary>
        internal static string XFORMS_VSR1__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post Alarm Duration:.
        /// </summary>
        internal static string XFORMS_VSR1__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre Alarm Duration:.
        /// </summary>
        internal static string XFORMS_VSR1__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Port:.
        /// </summary>
        internal static string XFORMS_VSR1__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Capacity:.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record/Playback Speed:.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Settings.
        /// </summary>
        internal static string XFORMS_VSR1__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_VSR1__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Output.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 1.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RELAY12.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 2.
        /// </summary>
        internal static string XFORMS_VSR1__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution:.
        /// </summary>
        internal static string XFORMS_VSR1__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Enable.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Port:.
        /// </summary>
        internal static string XFORMS_VSR1__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string XFORMS_VSR1__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date Format.
        /// </summary>
        internal static string XFORMS_VSR1__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set NTPC.
        /// </summary>
        internal static string XFORMS_VSR1__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_NTPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Region.
        /// </summary>
        internal static string XFORMS_VSR1__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Time.
        /// </summary>
        internal static string XFORMS_VSR1__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR1__SET_TIME", resourceCulture);
            }
        }
    }
}
