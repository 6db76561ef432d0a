namespace FenvoBex.TruNav.Common.Localized_Strings {
    internal partial class Standard_ru {

        internal static string XFORMS_VSR4__DEFAULT_SETTING {
            get {
                return ResourceManager.GetString(StringTable.Keys.DefaultSetting(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SETTING_FOR_CAMERA_1TO4 {
            get {
                return ResourceManager.GetString(StringTable.Keys.DefaultSettingForCamera1To4(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DEFAULT_SPEED_STREAM {
            get {
                return ResourceManager.GetString(StringTable.Keys.DefaultSpeedStream(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DETECTION_ENABLE {
            get {
                return ResourceManager.GetString(StringTable.Keys.DetectionEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE {
            get {
                return ResourceManager.GetString(StringTable.Keys.Disable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLE1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.Disable1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISABLED {
            get {
                return ResourceManager.GetString(StringTable.Keys.Disabled(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_FAILURE_BUZZER {
            get {
                return ResourceManager.GetString(StringTable.Keys.DiskFailureBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISK_OVERWRITE_MODE {
            get {
                return ResourceManager.GetString(StringTable.Keys.DiskOverwriteMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY {
            get {
                return ResourceManager.GetString(StringTable.Keys.Display(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__DISPLAY_SETTINGS {
            get {
                return ResourceManager.GetString(StringTable.Keys.DisplaySettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL {
            get {
                return ResourceManager.GetString(StringTable.Keys.Email(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.EmailDomain1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_DOMAIN2 {
            get {
                return ResourceManager.GetString(StringTable.Keys.EmailDomain2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.EmailUser1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EMAIL_USER2 {
            get {
                return ResourceManager.GetString(StringTable.Keys.EmailUser2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE {
            get {
                return ResourceManager.GetString(StringTable.Keys.Enable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE_DETECTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.EnableDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ENABLE1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.Enable1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__EUROPA {
            get {
                return ResourceManager.GetString(StringTable.Keys.Europa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FIELD_RATE_ {
            get {
                return ResourceManager.GetString(StringTable.Keys.FieldRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL {
            get {
                return ResourceManager.GetString(StringTable.Keys.FrontPanel(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FRONT_PANEL_LOCK {
            get {
                return ResourceManager.GetString(StringTable.Keys.FrontPanelLock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__FULLSCREEN_DWELL {
            get {
                return ResourceManager.GetString(StringTable.Keys.FullscreenDwell(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__GLOBAL_BUZZER {
            get {
                return ResourceManager.GetString(StringTable.Keys.GlobalBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__HIGH {
            get {
                return ResourceManager.GetString(StringTable.Keys.High(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INDICATE_DETECTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.IndicateDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INPUT_CONFIGURATION {
            get {
                return ResourceManager.GetString(StringTable.Keys.InputConfiguration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INTRUSION {
            get {
                return ResourceManager.GetString(StringTable.Keys.Intrusion(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_09 {
            get {
                return ResourceManager.GetString(StringTable.Keys.InvalidCharactersDigits(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_CHARACTERS_SHOULD_BE_BETWEEN_AZAZ09_ {
            get {
                return ResourceManager.GetString(StringTable.Keys.InvalidCharactersAlphanumeric(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__INVALID_EXPRESSION_EX255255255255 {
            get {
                return ResourceManager.GetString(StringTable.Keys.InvalidIpExpression(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_ADDRESS {
            get {
                return ResourceManager.GetString(StringTable.Keys.IpAddress(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__IP_NETWORK_CAMERA5 {
            get {
                return ResourceManager.GetString(StringTable.Keys.IpNetworkCamera5(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__KEYBOARD_LOCK_STATUS {
            get {
                return ResourceManager.GetString(StringTable.Keys.KeyboardLockStatus(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LAST_ALARM {
            get {
                return ResourceManager.GetString(StringTable.Keys.LastAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LATCHED {
            get {
                return ResourceManager.GetString(StringTable.Keys.Latched(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LINK_TO_ALARM {
            get {
                return ResourceManager.GetString(StringTable.Keys.LinkToAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LIVE_ALARM_BUZZER {
            get {
                return ResourceManager.GetString(StringTable.Keys.LiveAlarmBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_DOMAIN {
            get {
                return ResourceManager.GetString(StringTable.Keys.LocalUserDomain(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCAL_USER_EMAIL {
            get {
                return ResourceManager.GetString(StringTable.Keys.LocalUserEmail(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOCK {
            get {
                return ResourceManager.GetString(StringTable.Keys.Lock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__LOW {
            get {
                return ResourceManager.GetString(StringTable.Keys.Low(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MEDIUM {
            get {
                return ResourceManager.GetString(StringTable.Keys.Medium(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MMDDYY {
            get {
                return ResourceManager.GetString(StringTable.Keys.MonthDayYear(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTION_DETECTION_TYPE {
            get {
                return ResourceManager.GetString(StringTable.Keys.MotionDetectionType(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MOTIONDETECTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.MotionDetection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__MPEG_SETTINGS {
            get {
                return ResourceManager.GetString(StringTable.Keys.MpegSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NCLOSED {
            get {
                return ResourceManager.GetString(StringTable.Keys.NormallyClosed(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NO_OVERWRITE {
            get {
                return ResourceManager.GetString(StringTable.Keys.NoOverwrite(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NONE {
            get {
                return ResourceManager.GetString(StringTable.Keys.None(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOPEN {
            get {
                return ResourceManager.GetString(StringTable.Keys.NormallyOpen(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOT_SET {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotSet(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ALARM {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyAlarm(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_ARCHIVE {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyArchive(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_CONNECTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyConnection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_MENU_ACCESS {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyMenuAccess(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_POWER_UP {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyPowerUp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_RECORD {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyRecord(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NOTIFY_VIDEOLOSS {
            get {
                return ResourceManager.GetString(StringTable.Keys.NotifyVideoLoss(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_BACKUP_SERVER {
            get {
                return ResourceManager.GetString(StringTable.Keys.NtpBackupServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__NTP_PRIMARY_SERVER {
            get {
                return ResourceManager.GetString(StringTable.Keys.NtpPrimaryServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__OFF {
            get {
                return ResourceManager.GetString(StringTable.Keys.Off(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ON {
            get {
                return ResourceManager.GetString(StringTable.Keys.On(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_DAY {
            get {
                return ResourceManager.GetString(StringTable.Keys.OncePerDay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__ONCE_PER_HOUR {
            get {
                return ResourceManager.GetString(StringTable.Keys.OncePerHour(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETER_SETUP {
            get {
                return ResourceManager.GetString(StringTable.Keys.ParameterSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PARAMETERS_SETUP {
            get {
                return ResourceManager.GetString(StringTable.Keys.ParametersSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_BUZZER {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PLAYBACK_DATETIME {
            get {
                return ResourceManager.GetString(StringTable.Keys.PlaybackDateTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__POST_ALARM_DURATION {
            get {
                return ResourceManager.GetString(StringTable.Keys.PostAlarmDuration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__PRE_ALARM_DURATION {
            get {
                return ResourceManager.GetString(StringTable.Keys.PreAlarmDuration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER {
            get {
                return ResourceManager.GetString(StringTable.Keys.Receiver(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(StringTable.Keys.ReceiverControlEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECEIVER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(StringTable.Keys.ReceiverControlPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_CAPACITY {
            get {
                return ResourceManager.GetString(StringTable.Keys.RecordCapacity(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_PLAYBACK_SPEED {
            get {
                return ResourceManager.GetString(StringTable.Keys.RecordPlaybackSpeed(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS {
            get {
                return ResourceManager.GetString(StringTable.Keys.RecordRateSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_RATE_SETTINGS1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.RecordRateSettings1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RECORD_SETTINGS {
            get {
                return ResourceManager.GetString(StringTable.Keys.RecordSettings(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__REJECTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.Rejection(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.RelayOne(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_2 {
            get {
                return ResourceManager.GetString(StringTable.Keys.RelayTwo(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_CONFIGURATION {
            get {
                return ResourceManager.GetString(StringTable.Keys.RelayConfiguration(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY_OUTPUT {
            get {
                return ResourceManager.GetString(StringTable.Keys.RelayOutput(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY1 {
            get {
                return ResourceManager.GetString(StringTable.Keys.Relay1(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY12 {
            get {
                return ResourceManager.GetString(StringTable.Keys.Relay12(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RELAY2 {
            get {
                return ResourceManager.GetString(StringTable.Keys.Relay2(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__RESOLUTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.Resolution(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SCREEN_DWELL {
            get {
                return ResourceManager.GetString(StringTable.Keys.ScreenDwell(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER {
            get {
                return ResourceManager.GetString(StringTable.Keys.Sender(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_ENABLE {
            get {
                return ResourceManager.GetString(StringTable.Keys.SenderControlEnable(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENDER_CONTROL_PORT {
            get {
                return ResourceManager.GetString(StringTable.Keys.SenderControlPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SENSITIVITY {
            get {
                return ResourceManager.GetString(StringTable.Keys.Sensitivity(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SEQUENCING {
            get {
                return ResourceManager.GetString(StringTable.Keys.Sequencing(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_DATE_FORMAT {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetDateFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_NTPC {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetNtpc(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_REGION {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetRegion(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetTime(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SET_TIME_FORMAT {
            get {
                return ResourceManager.GetString(StringTable.Keys.SetTimeFormat(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_PORT {
            get {
                return ResourceManager.GetString(StringTable.Keys.SmtpPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SMTP_SERVER {
            get {
                return ResourceManager.GetString(StringTable.Keys.SmtpServer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_SETTING {
            get {
                return ResourceManager.GetString(StringTable.Keys.SpeedSetting(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__SPEED_STREAM {
            get {
                return ResourceManager.GetString(StringTable.Keys.SpeedStream(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STANDARD {
            get {
                return ResourceManager.GetString(StringTable.Keys.Standard(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__START_DATE_MUST_BE_BETWEEN_112000_TO_12312069 {
            get {
                return ResourceManager.GetString(StringTable.Keys.StartDateRange(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING {
            get {
                return ResourceManager.GetString(StringTable.Keys.Streaming(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_ADVANCED {
            get {
                return ResourceManager.GetString(StringTable.Keys.StreamingAdvanced(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_MODE {
            get {
                return ResourceManager.GetString(StringTable.Keys.StreamingMode(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PORT {
            get {
                return ResourceManager.GetString(StringTable.Keys.StreamingPort(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__STREAMING_PROTOCOL {
            get {
                return ResourceManager.GetString(StringTable.Keys.StreamingProtocol(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TARGET_SIZE {
            get {
                return ResourceManager.GetString(StringTable.Keys.TargetSize(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_IN_SECONDS {
            get {
                return ResourceManager.GetString(StringTable.Keys.TimeInSeconds(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIME_SETUP {
            get {
                return ResourceManager.GetString(StringTable.Keys.TimeSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEDATE {
            get {
                return ResourceManager.GetString(StringTable.Keys.TimeDate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMELAPSE_RECORD_RATE {
            get {
                return ResourceManager.GetString(StringTable.Keys.TimelapseRecordRate(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TIMEOUT {
            get {
                return ResourceManager.GetString(StringTable.Keys.Timeout(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TITLES {
            get {
                return ResourceManager.GetString(StringTable.Keys.Titles(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TRANSPARENT {
            get {
                return ResourceManager.GetString(StringTable.Keys.Transparent(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__TWICE_PER_DAY {
            get {
                return ResourceManager.GetString(StringTable.Keys.TwicePerDay(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString(StringTable.Keys.Udp(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString(StringTable.Keys.Unlock(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString(StringTable.Keys.UpdateInterval(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString(StringTable.Keys.Usa(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString(StringTable.Keys.VideoLossAction(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString(StringTable.Keys.VideoLossActionSetup(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString(StringTable.Keys.VideoLossBuzzer(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString(StringTable.Keys.WriteOnce(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString(StringTable.Keys.MpegSettingsOff(), resourceCulture);
            }
        }
        
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString(StringTable.Keys.YearMonthDay(), resourceCulture);
            }
        }
    }
}
