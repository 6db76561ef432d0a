namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_de {
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DefaultSetting(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DefaultSettingForCamera1To4(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DefaultSpeedStream(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DetectionEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Disable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Disable1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Disabled(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DiskFailureBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DiskOverwriteMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Display(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4DisplaySettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Email(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4EmailDomain1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4EmailDomain2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4EmailUser1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4EmailUser2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Enable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4EnableDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Enable1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Europa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4FieldRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4FrontPanel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4FrontPanelLock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4FullscreenDwell(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4GlobalBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4High(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4IndicateDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4InputConfiguration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Intrusion(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4InvalidCharactersShouldBeBetween09(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4InvalidCharactersShouldBeBetweenAzAz09(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4InvalidExpressionEx255255255255(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4IpAddress(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4IpNetworkCamera5(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4KeyboardLockStatus(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4LastAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Latched(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4LinkToAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4LiveAlarmBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4LocalUserDomain(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4LocalUserEmail(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Lock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Low(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Medium(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Mmddyy(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4MotionDetectionType(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4MotionDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4MpegSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NClosed(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NoOverwrite(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4None(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NOpen(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotSet(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyArchive(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyConnection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyMenuAccess(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyPowerUp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyRecord(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NotifyVideoLoss(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NtpBackupServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4NtpPrimaryServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Off(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4On(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4OncePerDay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4OncePerHour(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4ParameterSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4ParametersSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4PlaybackBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4PlaybackDateTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4PostAlarmDuration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4PreAlarmDuration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Receiver(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4ReceiverControlEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4ReceiverControlPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RecordCapacity(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RecordPlaybackSpeed(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RecordRateSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RecordRateSettings1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RecordSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Rejection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Relay_1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Relay_2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RelayConfiguration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4RelayOutput(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Relay1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Relay12(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Relay2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Resolution(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4ScreenDwell(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Sender(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SenderControlEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SenderControlPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Sensitivity(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Sequencing(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetDateFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetNtpc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetRegion(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SetTimeFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SmtpPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SmtpServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SpeedSetting(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4SpeedStream(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Standard(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4StartDateMustBeBetween112000To12312069(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Streaming(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4StreamingAdvanced(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4StreamingMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4StreamingPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4StreamingProtocol(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TargetSize(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TimeInSeconds(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TimeSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TimeDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TimelapseRecordRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Timeout(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Titles(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Transparent(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4TwicePerDay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Udp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Unlock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4UpdateInterval(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Usa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4VideoLossAction(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4VideoLossActionSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4VideoLossBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4WriteOnce(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4MpegSettingsXmlOff(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString(ResourceKeys.Vsr4Yymmdd(), resourceCulture);
            }
        }
    }
}
