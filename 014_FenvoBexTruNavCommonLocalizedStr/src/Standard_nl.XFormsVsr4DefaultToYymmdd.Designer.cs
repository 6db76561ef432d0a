namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;
    
    
    #pragma warning disable 1591

    internal partial class Standard_nl {
        
        /// <summary>
        ///   Looks up a localized string similar to VSR4 default setting.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VSR4 default setting for camera 1 to 4.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VSR4 default speed stream.
        /// </summary>
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DEFAULT_SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detection Enable.
        /// </summary>
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DETECTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disabled.
        /// </summary>
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Failure Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_FAILURE_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disk Overwrite Mode.
        /// </summary>
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISK_OVERWRITE_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Settings.
        /// </summary>
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__DISPLAY_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Domain 1.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Domain 2.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_DOMAIN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email User 1.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email User 2.
        /// </summary>
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EMAIL_USER2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Detection.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ENABLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Europa.
        /// </summary>
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__EUROPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field rate .
        /// </summary>
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FIELD_RATE_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Front Panel Lock.
        /// </summary>
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FRONT_PANEL_LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fullscreen Dwell.
        /// </summary>
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__FULLSCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__GLOBAL_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to High.
        /// </summary>
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__HIGH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicate detection.
        /// </summary>
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INDICATE_DETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Input Configuration.
        /// </summary>
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INPUT_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INTRUSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range of name should be 0..9.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid range of name should be a-z A-Z 0-9_ .
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid expression Ex: 255.255.255.255.
        /// </summary>
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_ADDRESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP_Network_Camera.
        /// </summary>
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__IP_NETWORK_CAMERA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard lock status.
        /// </summary>
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__KEYBOARD_LOCK_STATUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Alarm.
        /// </summary>
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LAST_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Latched.
        /// </summary>
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LATCHED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link to Alarm.
        /// </summary>
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LINK_TO_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Live Alarm Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LIVE_ALARM_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Domain.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Local User Email.
        /// </summary>
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCAL_USER_EMAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Low.
        /// </summary>
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__LOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Medium.
        /// </summary>
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MEDIUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MM/DD/YY.
        /// </summary>
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MMDDYY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Detection Type.
        /// </summary>
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTION_DETECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Detection.
        /// </summary>
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MOTIONDETECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MPEG Settings.
        /// </summary>
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__MPEG_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N-Closed.
        /// </summary>
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NCLOSED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Overwrite.
        /// </summary>
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NO_OVERWRITE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to N-Open.
        /// </summary>
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not set.
        /// </summary>
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOT_SET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Alarm.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ALARM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Archive.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_ARCHIVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Connection.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_CONNECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Menu Access.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_MENU_ACCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Power Up.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_POWER_UP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify Record.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notify VideoLoss.
        /// </summary>
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NOTIFY_VIDEOLOSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Backup Server.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_BACKUP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NTP Primary Server.
        /// </summary>
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__NTP_PRIMARY_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Off.
        /// </summary>
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to On.
        /// </summary>
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once per day.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Once per hour.
        /// </summary>
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__ONCE_PER_HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter Setup.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETER_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameters Setup.
        /// </summary>
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PARAMETERS_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playback Datetime.
        /// </summary>
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PLAYBACK_DATETIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Post-Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__POST_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pre-Alarm Duration.
        /// </summary>
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__PRE_ALARM_DURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Enable.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receiver Control Port.
        /// </summary>
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECEIVER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Capacity.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_CAPACITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record PlaybackSpeed.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_PLAYBACK_SPEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Rate Settings.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Rate Settings .
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_RATE_SETTINGS1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record Settings.
        /// </summary>
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RECORD_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejection.
        /// </summary>
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__REJECTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 1.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay 2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Configuration.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_CONFIGURATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay Output.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY_OUTPUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay#1.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay#12.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relay#2.
        /// </summary>
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RELAY2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolution.
        /// </summary>
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__RESOLUTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen Dwell.
        /// </summary>
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SCREEN_DWELL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Enable.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Control Port.
        /// </summary>
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENDER_CONTROL_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sensitivity.
        /// </summary>
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SENSITIVITY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequencing.
        /// </summary>
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SEQUENCING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Date Format.
        /// </summary>
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_DATE_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set NTPC.
        /// </summary>
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_NTPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Region.
        /// </summary>
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Time.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Time Format.
        /// </summary>
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SET_TIME_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Port.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMTP Server.
        /// </summary>
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SMTP_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Setting.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speed Stream.
        /// </summary>
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__SPEED_STREAM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standard.
        /// </summary>
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STANDARD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date must be between 01/01/2000 to 12/31/2069.
        /// </summary>
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Advanced.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_ADVANCED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Mode.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Port.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Streaming Protocol.
        /// </summary>
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__STREAMING_PROTOCOL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target Size.
        /// </summary>
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TARGET_SIZE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TIME IN SECONDS.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_IN_SECONDS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time Setup.
        /// </summary>
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIME_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time/Date.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timelapse Record Rate.
        /// </summary>
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMELAPSE_RECORD_RATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Timeout.
        /// </summary>
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TIMEOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titles.
        /// </summary>
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TITLES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent.
        /// </summary>
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TRANSPARENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Twice per day.
        /// </summary>
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__TWICE_PER_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UDP.
        /// </summary>
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock.
        /// </summary>
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Interval.
        /// </summary>
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USA.
        /// </summary>
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss Action.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss Action Setup.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Video Loss Buzzer.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Write Once.
        /// </summary>
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OFF.
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to YY/MM/DD.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
